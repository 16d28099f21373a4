/*
 * Holds a uid and a pos, read as two consecutive 32-bit integers with uid first, and appended by
 * toStringImpl as comma-prefixed name=value pairs.
 */
using System.IO;
using System.Text;
using com.selmeren.nio;

namespace com.selmeren.client.nio.cmd
{
	public class SJoinMakeApproval : Msg
	{

		/// <summary>
		/// Intended player. Relevant only to approval of pending request. </summary>
		public int uid;
		public int pos;

		/// <summary>
		/// Both fields start at -1 rather than 0 until readImpl overwrites them.
		/// </summary>
		public SJoinMakeApproval() : this(-1, -1)
		{
		}

		public SJoinMakeApproval(int uid, int pos) : base(196)
		{
			this.uid = uid;
			this.pos = pos;
		}
		
		protected internal override void toStringImpl(StringBuilder @out)
		{
			@out.Append(",uid=");
			@out.Append(uid);
			@out.Append(",pos=");
			@out.Append(pos);
		}
		

		protected internal override void readImpl(BinaryReader @in)
		{
			uid = @in.ReadInt32();
			pos = @in.ReadInt32();
		}
		
	}
}
