/*
 * Carries a sender and a recipient as two 32-bit integers, read and written in the same order,
 * sender first, so writeImpl's output decodes with readImpl; toStringImpl appends both as
 * comma-prefixed name=value pairs.
 */
using System.IO;
using System.Text;
using com.selmeren.nio;

namespace com.selmeren.client.nio.cmd
{
	public class SGrats : Msg
	{

		public int sender;
		public int recipient;

		/// <summary>
		/// Both ids start at 0 until set or read.
		/// </summary>
		public SGrats() : this(0, 0)
		{
		}

		public SGrats(int sender, int recipient) : base(204)
		{
			this.sender = sender;
			this.recipient = recipient;
		}

		protected internal override void readImpl(BinaryReader @in)
		{
			sender = @in.ReadInt32();
			recipient = @in.ReadInt32();
		}

		protected internal override void writeImpl(BinaryWriter @out)
		{
			@out.Write(sender);
			@out.Write(recipient);
		}

		protected internal override void toStringImpl(StringBuilder @out)
		{
			@out.Append(",sender=");
			@out.Append(sender);
			@out.Append(",recipient=");
			@out.Append(recipient);
		}

	}
}
