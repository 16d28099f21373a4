/*
 * Message 709, stamped version 1, carrying a sender, a send-back flag, a tracking tag and an item
 * type. Every constructor argument is optional, and writeImpl sends the four fields in declaration
 * order.
 */
namespace com.selmeren.client.nio.cmd {
	using com.selmeren.nio;
	
	
	
	
	public class CFBAcceptGiftRequest : Msg {
		
		public string from;
		
		public bool sendInReturn;
		
		public string uniqueTrackingTag;
		
		public int itemType;
		
		/// <summary>
		/// With no arguments both strings stay null and itemType is -1.
		/// </summary>
		public CFBAcceptGiftRequest(string from = null, bool sendInReturn = false, string uniqueTrackingTag = null, int itemType = -1) : 
				base(709) {
			this.version = 1;
			this.from = from;
			this.sendInReturn = sendInReturn;
			this.uniqueTrackingTag = uniqueTrackingTag;
			this.itemType = itemType;
		}
		
		protected override internal void writeImpl(global::System.IO.BinaryWriter @out) {
			// Both strings in this message go through writeStringASCII, unlike the writeString
			// used by the other messages in this folder.
			writeStringASCII(@out, this.from);
			writeBoolean(@out, this.sendInReturn);
			writeStringASCII(@out, this.uniqueTrackingTag);
			@out.Write(this.itemType);
		}
		
		protected override internal void toStringImpl(global::System.Text.StringBuilder @out) {
			@out.Append(",from=");
			@out.Append(this.from);
			@out.Append(",sendInReturn=");
			@out.Append(this.sendInReturn);
			@out.Append(",uniqueTrackingTag=");
			@out.Append(this.uniqueTrackingTag);
			@out.Append(",itemType=");
			@out.Append(this.itemType);
		}
	}
}
