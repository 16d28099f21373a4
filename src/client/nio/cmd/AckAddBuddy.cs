using System.IO;
using System.Text;

namespace com.selmeren.client.nio.cmd
{
	public class AckAddBuddy : com.selmeren.nio.Msg
	{
		/// <summary>
		/// Replaces the message id set by the constructor, so one instance can be reused under
		/// another command id.
		/// </summary>
		public virtual void  setId(short id)
		{
			this.id = id;
		}
		public int uid;
		public int bid;
		public bool accept;

		/// <summary>
		/// Defaults are zero ids and a declined request.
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
		
		/// <summary>
		/// Fields are read in the same order writeImpl writes them: uid, bid, then accept.
		/// Reordering either method alone misaligns every field after the change.
		/// </summary>
		protected internal override void  readImpl(BinaryReader in_Renamed)
		{
			uid = in_Renamed.ReadInt32();
			bid = in_Renamed.ReadInt32();
			accept = com.selmeren.nio.Msg.readBoolean(in_Renamed);
		}
		
		protected internal override void  writeImpl(BinaryWriter out_Renamed)
		{
			out_Renamed.Write(uid);
			out_Renamed.Write(bid);
			com.selmeren.nio.Msg.writeBoolean(out_Renamed, accept);
		}
		
		protected internal override void  toStringImpl(StringBuilder out_Renamed)
		{
			out_Renamed.Append(",uid=");
			out_Renamed.Append(uid);
			out_Renamed.Append(",bid=");
			out_Renamed.Append(bid);
			out_Renamed.Append(",accept=");
			out_Renamed.Append(accept);
		}
	}
}
