using System.Collections.Generic;
using com.selmeren.client.data.list;
using com.selmeren.nio;

namespace com.selmeren.client.data.game
{
	/// <summary>
	/// A game table: its creator, its players by position, and what last happened in it. Its
	/// listeners hear each change.
	/// </summary>
	public class BasicGame : Item
	{
		private readonly string creator;
		/// <summary>Player ids by position.</summary>
		public readonly List<int> players = new List<int>();

		public Msg lastMove;
		public bool myTurn;
		public bool practising;
		public string timedOutPlayer;

		public BasicGame(string creator)
		{
			this.creator = creator;
		}

		public string getCreator()
		{
			return creator;
		}

		/// <summary>
		/// The position of the player in the game, -1 when not in it.
		/// </summary>
		public int getPlayerPos(int playerId)
		{
			return players.IndexOf(playerId);
		}
	}
}
