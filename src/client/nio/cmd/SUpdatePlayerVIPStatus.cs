/*
 * Decodes a player's uid, vip and svip flags and an icon string from a binary stream, and renders
 * all four as text.
 */
using com.selmeren.nio;
using System.IO;
using System.Text;
using static com.selmeren.nio.Msg;

namespace com.selmeren.client.nio.cmd
{
	public class SUpdatePlayerVIPStatus : Msg
	{

		public int uid;

		public bool vip;

		public bool svip;

		public string icon;

		/// <summary>
		/// The fields hold -1, false, false and null until readImpl replaces them.
		/// </summary>
		public SUpdatePlayerVIPStatus() : this(-1, false, false, null)
		{
		}

		public SUpdatePlayerVIPStatus(int uid, bool vip, bool svip, string icon) : base(216)
		{
			this.uid = uid;
			this.vip = vip;
			this.svip = svip;
			this.icon = icon;
		}

		protected internal override void toStringImpl(StringBuilder @out)
		{
			@out.Append(",uid=");
			@out.Append(this.uid);
			@out.Append(",vip=");
			@out.Append(this.vip);
			@out.Append(",svip=");
			@out.Append(this.svip);
			@out.Append(",icon=");
			@out.Append(this.icon);
		}

		protected internal override void readImpl(BinaryReader @in)
		{
			// The fields are read in the order uid, vip, svip, icon to match the stream; any other
			// order would assign the bytes to the wrong fields.
			this.uid = @in.ReadInt32();
			this.vip = readBoolean(@in);
			this.svip = readBoolean(@in);
			this.icon = readString(@in);
		}

	}

}
