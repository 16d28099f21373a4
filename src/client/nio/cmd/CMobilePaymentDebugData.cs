/*
 * Message 727 carrying a transaction id and a text message, both written as strings in that order.
 */
namespace com.selmeren.client.nio.cmd {
	using com.selmeren.nio;
	
	
	
	
	public class CMobilePaymentDebugData : Msg {
		
		public string transactionId;
		
		public string message;
		
		/// <summary>
		/// Supplies the string "-1" as transactionId when only a message is given.
		/// </summary>
		public CMobilePaymentDebugData(string message) : 
				this("-1", message) {
		}
		
		public CMobilePaymentDebugData(string transactionId, string message) : 
				base(727) {
			this.transactionId = transactionId;
			this.message = message;
		}
		
		protected override internal void toStringImpl(global::System.Text.StringBuilder @out) {
			@out.Append(",transactionId=");
			@out.Append(this.transactionId);
			@out.Append(",message=");
			@out.Append(this.message);
		}
		
		protected override internal void writeImpl(global::System.IO.BinaryWriter @out) {
			writeString(@out, this.transactionId);
			writeString(@out, this.message);
		}
	}
}
