/*
 * Message 388 carrying a login name, a password, remember-me and auto flags, and two extra string
 * parameters. writeImpl sends two strings, then two booleans, then two strings. The three-argument
 * constructor leaves auto false and the extra parameters null.
 */
namespace com.selmeren.client.nio.cmd {
	using com.selmeren.nio;
	
	
	
	
	public class CIngameLogin : Msg {
		
		public string login;
		
		public string password;
		
		public bool rememberMe;
		
		public bool auto;
		
		public string ingamecomParam;
		
		public string ingamecomPostfix;
		
		public CIngameLogin() : 
				base(388) {
		}
		
		public CIngameLogin(string login, string password, bool rememberMe) : 
				this() {
			this.login = login;
			this.password = password;
			this.rememberMe = rememberMe;
		}
		
		protected override internal void toStringImpl(global::System.Text.StringBuilder @out) {
			@out.Append(",login=");
			@out.Append(this.login);
			@out.Append(",password=");
			// Only whether a password was set appears in the log text; any value prints as ***.
			@out.Append(this.password == null ? null : "***");
			@out.Append(",rememberMe=");
			@out.Append(this.rememberMe);
			@out.Append(",auto=");
			@out.Append(this.auto);
			@out.Append(",ingamecomParam=");
			@out.Append(this.ingamecomParam);
			@out.Append(",ingamecomPostfix=");
			@out.Append(this.ingamecomPostfix);
		}
		
		protected override internal void writeImpl(global::System.IO.BinaryWriter @out) {
			writeString(@out, this.login);
			writeString(@out, this.password);
			// The two flags sit between the credential strings and the extra parameters, so
			// reordering fields here shifts everything written after them.
			writeBoolean(@out, this.rememberMe);
			writeBoolean(@out, this.auto);
			writeString(@out, this.ingamecomParam);
			writeString(@out, this.ingamecomPostfix);
		}
	}
}
