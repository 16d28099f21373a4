/*
 * Message 703 carrying a user name and a password, written as two strings; the parameterless
 * constructor leaves both null.
 */
namespace com.selmeren.client.nio.cmd {
	using com.selmeren.nio;
	
	
	
	
	public class CForceLogout : Msg {
		
		public string user;
		
		public string password;
		
		public CForceLogout(string user, string password) : 
				base(703) {
			this.user = user;
			this.password = password;
		}
		
		public CForceLogout() : 
				this(null, null) {
		}
		
		protected override internal void toStringImpl(global::System.Text.StringBuilder @out) {
			@out.Append(",user=");
			@out.Append(this.user);
			@out.Append(",password=");
			// Masks the password in log output, so only whether one was set shows.
			@out.Append(this.password == null ? null : "***");
		}
		
		protected override internal void writeImpl(global::System.IO.BinaryWriter @out) {
			writeString(@out, this.user);
			writeString(@out, this.password);
		}
	}
}
