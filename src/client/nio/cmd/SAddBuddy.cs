/*
 * Incoming message read as an int32 uid, a name through the base readString, then an int32
 * attributes; it defines no writeImpl, and toStringImpl logs all three.
 */
using System.IO;
using System.Text;

namespace com.selmeren.client.nio.cmd {

	using Msg = com.selmeren.nio.Msg;
	public class SAddBuddy : Msg {

		public int uid;
		public string name;
		public int attributes;

		public SAddBuddy() : this(null, -1, 0) {
		}

		/// <summary>
		/// Parameters come name first, unlike the uid-first order readImpl uses.
		/// </summary>
		public SAddBuddy(string name, int uid, int attributes) : base(177) {
			this.uid = uid;
			this.name = name;
			this.attributes = attributes;
		}

		protected internal override void toStringImpl(StringBuilder @out) {
			@out.Append(",uid=");
			@out.Append(uid);
			@out.Append(",name=");
			@out.Append(name);
			@out.Append(",attributes=");
			@out.Append(attributes);
		}

		protected internal override void readImpl(BinaryReader @in) {
			uid = @in.ReadInt32();
			name = readString(@in);
			attributes = @in.ReadInt32();
		}
	}
}
