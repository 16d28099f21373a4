/*
 * Reads and writes two ints, uid then aid, in the same order in both directions. The id comes from
 * the caller, and setId can replace it after construction.
 */
using UnityEngine;

namespace com.selmeren.client.nio.cmd
{
	public class SSharePurchase : com.selmeren.nio.Msg
	{
		public int uid;
		public int aid;

		public SSharePurchase(int id) : this(id, 0, 0)
		{
		}

		/// <summary>
		/// Ids above 32767 wrap in the short cast, so 70000 becomes 4464.
		/// </summary>
		public SSharePurchase(int id, int uid, int aid) : base((short) id)
		{
			this.uid = uid;
			this.aid = aid;
		}

		protected internal override void readImpl(System.IO.BinaryReader @in)
		{
			uid = @in.ReadInt32();
			aid = @in.ReadInt32();
		}

		protected internal override void writeImpl(System.IO.BinaryWriter @out)
		{
			@out.Write(uid);
			@out.Write(aid);
		}

		protected internal override void toStringImpl(System.Text.StringBuilder @out)
		{
			@out.Append(",uid=");
			@out.Append(uid);
			@out.Append(",aid=");
			@out.Append(aid);
		}

		public virtual void setId(short id)
		{
			this.id = id;
		}
	}
}
