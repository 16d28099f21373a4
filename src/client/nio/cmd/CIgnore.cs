/*
 * Message 342 carrying a uid, a name and an attributes int. Unlike the other messages here it can
 * also be read: readImpl consumes the fields in the same order writeImpl writes them, so the two
 * methods must change together.
 */
namespace com.selmeren.client.nio.cmd {
	using com.selmeren.nio;
	
	
	
	
	public class CIgnore : Msg {
		
		public int uid;
		
		public string name;
		
		public int attributes;
		
		/// <summary>
		/// Gives a zero uid, a null name and zero attributes, a blank instance that readImpl can
		/// fill.
		/// </summary>
		public CIgnore() : 
				this(0, null, 0) {
		}
		
		public CIgnore(int uid, string name, int attributes) : 
				base(342) {
			this.uid = uid;
			this.name = name;
			this.attributes = attributes;
		}
		
		protected override internal void readImpl(global::System.IO.BinaryReader @in) {
			this.uid = @in.ReadInt32();
			this.name = readString(@in);
			this.attributes = @in.ReadInt32();
		}
		
		protected override internal void writeImpl(global::System.IO.BinaryWriter @out) {
			@out.Write(this.uid);
			writeString(@out, this.name);
			@out.Write(this.attributes);
		}
		
		protected override internal void toStringImpl(global::System.Text.StringBuilder @out) {
			@out.Append(",uid=");
			@out.Append(this.uid);
			@out.Append(",name=");
			@out.Append(this.name);
			@out.Append(",attributes=");
			@out.Append(this.attributes);
		}
	}
}
