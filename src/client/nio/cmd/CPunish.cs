/*
 * Message 307 carrying a name and a punish flag. writeImpl sends the name string and then the
 * flag, and the parameterless constructor gives a null name and false.
 */
namespace com.selmeren.client.nio.cmd {
	using com.selmeren.nio;
	
	
	
	
	public class CPunish : Msg {
		
		public string name;
		
		public bool punish;
		
		public CPunish() : 
				this(null, false) {
		}
		
		public CPunish(string name, bool punish) : 
				base(307) {
			this.punish = punish;
			this.name = name;
		}
		
		protected override internal void toStringImpl(global::System.Text.StringBuilder @out) {
			@out.Append(",name=");
			@out.Append(this.name);
			@out.Append(",punish=");
			@out.Append(this.punish);
		}
		
		protected override internal void writeImpl(global::System.IO.BinaryWriter @out) {
			writeString(@out, this.name);
			writeBoolean(@out, this.punish);
		}
	}
}
