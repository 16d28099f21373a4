/*
 * Message 359 carrying a uid and a position, written as two ints; the parameterless constructor
 * sets both to -1.
 */
namespace com.selmeren.client.nio.cmd {
	using com.selmeren.nio;
	
	
	
	
	public class CJoinAccept : Msg {
		
		public int uid;
		
		public int pos;
		
		public CJoinAccept() : 
				this(-1, -1) {
		}
		
		public CJoinAccept(int uid, int pos) : 
				base(359) {
			this.uid = uid;
			this.pos = pos;
		}
		
		protected override internal void toStringImpl(global::System.Text.StringBuilder @out) {
			@out.Append(",uid=");
			@out.Append(this.uid);
			@out.Append(",pos=");
			@out.Append(this.pos);
		}
		
		protected override internal void writeImpl(global::System.IO.BinaryWriter @out) {
			// BinaryWriter writes each int as four little-endian bytes, eight bytes in all.
			@out.Write(this.uid);
			@out.Write(this.pos);
		}
	}
}
