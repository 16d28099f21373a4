/*
 * Message 725, stamped version 2, carrying a push data key, an app-running flag and a user name,
 * written in that order.
 */
namespace com.selmeren.client.nio.cmd {
	using com.selmeren.nio;
	
	
	
	
	public class CGetPushActions : Msg {
		
		public string pushDataKey;
		
		public bool isAppRunning;
		
		public string userName;
		
		public CGetPushActions(string pushDataKey, bool isAppRunning, string userName) : 
				base(725) {
			this.pushDataKey = pushDataKey;
			this.isAppRunning = isAppRunning;
			this.userName = userName;
			// The base constructor has already run, so the instance keeps this version value
			// unless a caller changes it later.
			version = 2;
		}
		
		protected override internal void toStringImpl(global::System.Text.StringBuilder @out) {
			@out.Append(",pushDataKey=");
			@out.Append(this.pushDataKey);
			@out.Append(",isAppRunning=");
			@out.Append(this.isAppRunning);
			@out.Append(",userName=");
			@out.Append(this.userName);
		}
		
		protected override internal void writeImpl(global::System.IO.BinaryWriter @out) {
			writeString(@out, this.pushDataKey);
			writeBoolean(@out, this.isAppRunning);
			writeString(@out, this.userName);
		}
	}
}
