/*
 * Decodes a uid and then a status message string from a binary stream, and renders both as text.
 */
using com.selmeren.nio;
using System.IO;
using System.Text;
using static com.selmeren.nio.Msg;

namespace com.selmeren.client.nio.cmd
{
	public class SUpdatePlayerStatusMsg : Msg
	{

		public int uid;
		public string statusMsg;

		/// <summary>
		/// The fields hold -1 and null until readImpl overwrites them.
		/// </summary>
		public SUpdatePlayerStatusMsg() : this(-1, null)
		{
		}

		public SUpdatePlayerStatusMsg(int uid, string statusMsg) : base(214)
		{
			this.uid = uid;
			this.statusMsg = statusMsg;
		}

		protected internal override void toStringImpl(StringBuilder @out)
		{
			@out.Append(",uid=");
			@out.Append(this.uid);
			@out.Append(",statusMsg=");
			@out.Append(this.statusMsg);
		}

		protected internal override void readImpl(BinaryReader @in)
		{
			this.uid = @in.ReadInt32();
			this.statusMsg = readString(@in);
		}

	}

}
