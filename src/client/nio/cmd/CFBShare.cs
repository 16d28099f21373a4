/*
 * Message 367, stamped version 2, carrying a share type, an amount, publish info, an opponent list
 * and a text message. writeImpl sends them in that order, with the list written as a count
 * followed by each name.
 */
namespace com.selmeren.client.nio.cmd {
	using com.selmeren.nio;
	
	
	
	
	public class CFBShare : Msg {
		
		/// <summary>
		/// Values for the type field; the constructor accepts any int, so nothing limits type to
		/// these.
		/// </summary>
		public const int VICTORY = 3;
		
		public const int ACHIEV = 5;
		
		public const int LEVEL_UP = 7;
		
		public const int GOT_RANK = 9;
		
		public const int JACKPOT_WIN = 11;
		
		public const int WON_VOUCHER = 13;
		
		public int type;
		
		public long winst;
		
		/// <summary>
		/// The constructor does not set this, so it is written as null unless a caller assigns it
		/// first.
		/// </summary>
		public string publishInfo;
		
		public string[] opponents;
		
		public string message;
		
		public CFBShare(int type, long winst, string[] opponents, string message) : 
				base(367) {
			this.version = 2;
			this.type = type;
			this.winst = winst;
			this.opponents = opponents;
			this.message = message;
		}
		
		protected override internal void writeImpl(global::System.IO.BinaryWriter @out) {
			@out.Write(this.type);
			@out.Write(this.winst);
			writeString(@out, this.publishInfo);
			// A null list is written as count -1, which keeps it apart from an empty array's count
			// 0; two opponents, for example, give 2 followed by both strings.
			if ((this.opponents == null)) {
				@out.Write(-1);
			}
			else {
				@out.Write(this.opponents.Length);
				foreach (string opponent in this.opponents) {
					writeString(@out, opponent);
				}
			}
			writeString(@out, this.message);
		}
		
		protected override internal void toStringImpl(global::System.Text.StringBuilder @out) {
			@out.Append(",type=");
			@out.Append(this.type);
			@out.Append(",winst=");
			@out.Append(this.winst);
			@out.Append(",publishInfo=");
			@out.Append(this.publishInfo);
			@out.Append(",opponents=");
			@out.Append(this.opponents);
			@out.Append(",message=");
			@out.Append(this.message);
		}
	}
}
