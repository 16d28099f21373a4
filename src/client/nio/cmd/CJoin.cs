/*
 * Message carrying a game id and a position, both written as ints; its message id defaults to 326
 * but can be chosen at construction or changed later with SetId.
 */
namespace com.selmeren.client.nio.cmd {
	using com.selmeren.nio;
	
	
	
	
	public class CJoin : Msg {
		
		public int gameId;
		
		public int pos;
		
		public CJoin(int id = 326, int gameId = -1, int pos = -1) : 
				base((short)id) {
			this.gameId = gameId;
			this.pos = pos;
		}
		
		/// <summary>
		/// The id is cast to short, so it must lie within -32768 through 32767 to keep its value.
		/// </summary>
		public void SetId(int id) {
			this.id = ((short)(id));
		}
		
		protected override internal void toStringImpl(global::System.Text.StringBuilder @out) {
			@out.Append(",gameId=");
			@out.Append(this.gameId);
			@out.Append(",pos=");
			@out.Append(this.pos);
		}
		
		protected override internal void writeImpl(global::System.IO.BinaryWriter @out) {
			@out.Write(this.gameId);
			@out.Write(this.pos);
		}
	}
}
