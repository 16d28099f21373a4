/*
 * Writes and reads uid then type in matching order, so the two methods must change together. The
 * caller supplies the id, and setId can replace it after construction.
 */
using UnityEngine;

namespace com.selmeren.client.nio.cmd
{
	public class SShareThatIWon : com.selmeren.nio.Msg
	{
		public int uid;
		public int type;

		public SShareThatIWon(int id) : this(id, 0, 0)
		{
		}

		/// <summary>
		/// The cast to short wraps ids above 32767.
		/// </summary>
		public SShareThatIWon(int id, int uid, int type) : base((short) id)
		{
			this.uid = uid;
			this.type = type;
		}

		protected internal override void readImpl(System.IO.BinaryReader @in)
		{
			uid = @in.ReadInt32();
			type = @in.ReadInt32();
		}

		protected internal override void writeImpl(System.IO.BinaryWriter @out)
		{
			@out.Write(uid);
			@out.Write(type);
		}

		protected internal override void toStringImpl(System.Text.StringBuilder @out)
		{
			@out.Append(",uid=");
			@out.Append(uid);
			@out.Append(",type=");
			@out.Append(type);
		}

		public virtual void setId(short id)
		{
			this.id = id;
		}
	}
}
