/*
 * Decodes a player status update from a binary stream: a uid, a status and a personalStatus, where
 * personalStatus is present only for versions above zero.
 */
using com.selmeren.nio;
using System.IO;
using System.Text;

namespace com.selmeren.client.nio.cmd
{
	public class SUpdatePlayerStatus : Msg
	{

		public int uid;
		public int status;
		public int personalStatus;

		public SUpdatePlayerStatus() : this(-1, -1, -1)
		{
		}

		public SUpdatePlayerStatus(int uid, int status, int personalStatus) : base(212)
		{
			this.version = 1;
			this.uid = uid;
			this.status = status;
			this.personalStatus = personalStatus;
		}

		protected internal override void toStringImpl(StringBuilder @out)
		{
			@out.Append(",uid=");
			@out.Append(this.uid);
			@out.Append(",status=");
			@out.Append(this.status);
			@out.Append(",personalStatus=");
			@out.Append(this.personalStatus);
		}

		protected internal override void readImpl(BinaryReader @in)
		{
			this.uid = @in.ReadInt32();
			this.status = @in.ReadInt32();
            // The constructor sets version to 1, so personalStatus is read unless version is
            // lowered before this call; at version 0 it keeps its default of -1.
            if (version > 0)
            {
				this.personalStatus = @in.ReadInt32();
			}
		}

	}

}
