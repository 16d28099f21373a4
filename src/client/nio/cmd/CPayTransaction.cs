/*
 * Message 329 carrying a game id and a perk mask, written as two ints; the parameterless
 * constructor leaves both zero.
 */
namespace com.selmeren.client.nio.cmd {
	using com.selmeren.nio;
	
	
	
	
	public class CPayTransaction : Msg {
		
		public int gameId;
		
		/// <summary>
		/// Written as a plain int, so all 32 bits go into the output exactly as given.
		/// </summary>
		public int perkMask;
		
		public CPayTransaction() : 
				base(329) {
		}
		
		public CPayTransaction(int gameId, int perkMask) : 
				this() {
			this.gameId = gameId;
			this.perkMask = perkMask;
		}
		
		protected override internal void toStringImpl(global::System.Text.StringBuilder @out) {
			@out.Append(",gameId=");
			@out.Append(this.gameId);
			@out.Append(",perkMask=");
			@out.Append(this.perkMask);
		}
		
		protected override internal void writeImpl(global::System.IO.BinaryWriter @out) {
			@out.Write(this.gameId);
			@out.Write(this.perkMask);
		}
	}
}
