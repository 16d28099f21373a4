/*
 * Carries a buddy-request reply as two integer ids and an accept flag, serialized through the base
 * message's read and write hooks, which must keep one field order.
 */
using System.IO;
using System.Text;

namespace com.selmeren.client.nio.cmd
{
	public class AckAddBuddy : com.selmeren.nio.Msg
	{
		public virtual void  setId(short id)
		{
			this.id = id;
		}
		public int uid;
		public int bid;
		public bool accept;

		/// <summary>
		/// Sets zero ids and false, values readImpl later overwrites.
		/// </summary>
		public AckAddBuddy(short id):this(id, 0, 0, false)
		{
		}

		public AckAddBuddy(short id, int uid, int bid, bool accept):base(id)
		{
			this.uid = uid;
			this.bid = bid;
			this.accept = accept;
		}
		
		protected internal override void  readImpl(BinaryReader @in)
		{
			uid = @in.ReadInt32();
			bid = @in.ReadInt32();
			accept = com.selmeren.nio.Msg.readBoolean(@in);
		}
		
		protected internal override void  writeImpl(BinaryWriter @out)
		{
			@out.Write(uid);
			@out.Write(bid);
			com.selmeren.nio.Msg.writeBoolean(@out, accept);
		}
		
		protected internal override void  toStringImpl(StringBuilder @out)
		{
			@out.Append(",uid=");
			@out.Append(uid);
			@out.Append(",bid=");
			@out.Append(bid);
			@out.Append(",accept=");
			@out.Append(accept);
		}
	}
}
