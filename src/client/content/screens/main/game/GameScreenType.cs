/*
 * Defines the fixed set of game screen kinds as shared static instances, each handing its own name
 * string to the MainScreenType base.
 */
namespace com.selmeren.client.content.screens.main.game
{
    public sealed class GameScreenType : MainScreenType
    {
        /// <summary>
        /// The constructor is public, so more kinds can be made beyond the five listed here.
        /// </summary>
        public GameScreenType(string name) : base(name)
        {
        }

        // instances
        public readonly static GameScreenType CREATE_GAME         = new GameScreenType("CREATE_GAME");
        public readonly static GameScreenType WAITING_FOR_PLAYERS = new GameScreenType("WAITING_FOR_PLAYERS");
        public readonly static GameScreenType GAME                = new GameScreenType("GAME");
        public readonly static GameScreenType GAME_RESULTS        = new GameScreenType("GAME_RESULTS");
		public readonly static GameScreenType PLAYER_SETTINGS     = new GameScreenType("PLAYER_SETTINGS");
    }
}
