/*
 * Message 374 carrying a user name, an email and two extra string parameters, all written as
 * strings in declaration order. The two-argument constructor leaves the extra parameters null, so
 * they must be assigned before writeImpl runs to be included.
 */
namespace com.selmeren.client.nio.cmd {
	using com.selmeren.nio;
	
	
	
	
	public class CRequestCredentials : Msg {
		
		public string userName;
		
		public string email;
		
		public string ingamecomParam;
		
		public string ingamecomPostfix;
		
		public CRequestCredentials() : 
				this(null, null) {
		}
		
		public CRequestCredentials(string userName, string email) : 
				base(374) {
			this.userName = userName;
			this.email = email;
		}
		
		/// <summary>
		/// Unlike the login messages, nothing here is masked; every field appears in full in the
		/// log text.
		/// </summary>
		protected override internal void toStringImpl(global::System.Text.StringBuilder @out) {
			@out.Append(",userName=");
			@out.Append(this.userName);
			@out.Append(",email=");
			@out.Append(this.email);
			@out.Append(",ingamecomParam=");
			@out.Append(this.ingamecomParam);
			@out.Append(",ingamecomPostfix=");
			@out.Append(this.ingamecomPostfix);
		}
		
		protected override internal void writeImpl(global::System.IO.BinaryWriter @out) {
			writeString(@out, this.userName);
			writeString(@out, this.email);
			writeString(@out, this.ingamecomParam);
			writeString(@out, this.ingamecomPostfix);
		}
	}
}
