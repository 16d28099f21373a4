/*
 * Message with code 205 holding a game id and whoMoveUID, both zero by default.
 */
using com.selmeren.nio;

namespace com.selmeren.client.nio.cmd
{
	public class SRestoreGame : Msg
	{

		public int gameId;
		public int whoMoveUID;

        public SRestoreGame() : this(0, 0)
		{
		}

		public SRestoreGame(int gameId, int whoMoveUID) : base(205)
		{
			this.gameId = gameId;
			this.whoMoveUID = whoMoveUID;
		}
	}
}
