/*
 * Decodes a uid, a gameId and a name from a binary stream, and renders all three as text.
 */
using com.selmeren.nio;
using System.IO;
using System.Text;
using static com.selmeren.nio.Msg;

namespace com.selmeren.client.nio.cmd
{
	public class SWaitingForBankAnswer : Msg
	{

		public int uid;
		public int gameId;
		public string name;

		/// <summary>
		/// The defaults of -1, -1 and null stay in place until readImpl runs.
		/// </summary>
		public SWaitingForBankAnswer() : this(-1, -1, null)
		{
		}

		public SWaitingForBankAnswer(int uid, int gameId, string name) : base(200)
		{
			this.uid = uid;
			this.gameId = gameId;
			this.name = name;
		}

		protected internal override void toStringImpl(StringBuilder @out)
		{
			@out.Append(",uid=");
			@out.Append(this.uid);
			@out.Append(",gameId=");
			@out.Append(this.gameId);
			@out.Append(",name=");
			@out.Append(this.name);
		}

		protected internal override void readImpl(BinaryReader @in)
		{
			// The two integers come before the string, matching the stream layout.
			this.uid = @in.ReadInt32();
			this.gameId = @in.ReadInt32();
			this.name = readString(@in);
		}

	}

}
