/*
 * Message 706 carrying a user name and an age; writeImpl sends them in that order and toStringImpl
 * lists the same two fields for logs.
 */
namespace com.selmeren.client.nio.cmd {
	using com.selmeren.nio;
	
	
	
	
	public class CCreateGuest : Msg {
		
		public string userName;
		
		public byte age;
		
		public CCreateGuest() : 
				base(706) {
		}
		
		public CCreateGuest(string userName, byte age) : 
				this() {
			this.userName = userName;
			this.age = age;
		}
		
		protected override internal void toStringImpl(global::System.Text.StringBuilder @out) {
			@out.Append(",userName=");
			@out.Append(this.userName);
			@out.Append(",age=");
			@out.Append(this.age);
		}
		
		protected override internal void writeImpl(global::System.IO.BinaryWriter @out) {
			writeString(@out, this.userName);
			// BinaryWriter writes a byte as a single byte, so age is limited to 0 through 255.
			@out.Write(this.age);
		}
	}
}
