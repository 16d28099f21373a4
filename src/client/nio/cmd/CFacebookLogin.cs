/*
 * Message 372 carrying a Facebook user id, an access token and two extra string parameters,
 * written as four strings in declaration order. The two-argument constructor leaves the extra
 * parameters null until a caller sets them.
 */
namespace com.selmeren.client.nio.cmd {
	using com.selmeren.nio;
	
	
	
	
	public class CFacebookLogin : Msg {
		
		public string facebookUserId;
		
		public string accessToken;
		
		public string ingamecomParam;
		
		public string ingamecomPostfix;
		
		public CFacebookLogin() : 
				base(372) {
		}
		
		public CFacebookLogin(string facebookUserId, string accessToken) : 
				this() {
			this.facebookUserId = facebookUserId;
			this.accessToken = accessToken;
		}
		
		protected override internal void toStringImpl(global::System.Text.StringBuilder @out) {
			@out.Append(",facebookUserId=");
			@out.Append(this.facebookUserId);
			@out.Append(",accessToken=");
			// The token itself never reaches the log text: null stays null and any other value
			// shows as ***.
			@out.Append(this.accessToken == null ? null : "***");
			@out.Append(",ingamecomParam=");
			@out.Append(this.ingamecomParam);
			@out.Append(",ingamecomPostfix=");
			@out.Append(this.ingamecomPostfix);
		}
		
		protected override internal void writeImpl(global::System.IO.BinaryWriter @out) {
			writeString(@out, this.facebookUserId);
			writeString(@out, this.accessToken);
			writeString(@out, this.ingamecomParam);
			writeString(@out, this.ingamecomPostfix);
		}
	}
}
