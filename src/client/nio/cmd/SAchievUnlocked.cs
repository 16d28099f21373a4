/*
 * Carries a uid and two parallel int arrays, aid and index, whose slot i belong together. The
 * sized constructor allocates both and add fills one slot; readImpl replaces both arrays from the
 * stream, writeImpl writes uid then each array, and toStringImpl prints the pairs.
 */
using System.IO;
using System.Text;
using com.selmeren.nio;

namespace com.selmeren.client.nio.cmd {
	using Msg = com.selmeren.nio.Msg;
	public class SAchievUnlocked : Msg {

		public int uid;
		public int[] aid, index;

		public SAchievUnlocked() : this(0, 0) {
		}

		public SAchievUnlocked(int uid, int size) : base(132) {
			this.uid = uid;
			this.aid = new int[size];
			this.index = new int[size];
		}

		/// <summary>
		/// num must be below the size given to the constructor, else IndexOutOfRangeException.
		/// </summary>
		public virtual void add(int num, int aid, int index) {
			this.aid[num] = aid;
			this.index[num] = index;
		}

		protected internal override void readImpl(BinaryReader @in) {
			uid = @in.ReadInt32();
			aid = readIntArray(@in);
			index = readIntArray(@in);
		}

		protected internal override void writeImpl(BinaryWriter @out) {
			@out.Write(uid);
			writeArray(@out, aid);
			writeArray(@out, index);
		}

		protected internal override void toStringImpl(StringBuilder @out) {
			@out.Append(",uid=");
			@out.Append(uid);
			for (int i = 0; i < aid.Length; i++) {
				@out.Append(",[aid=");
				@out.Append(aid[i]);
				@out.Append(",index=");
				@out.Append(index[i]);
				@out.Append("]");
			}
		}
	}
}
