/*
 * Declares the lobby's two inner screen states, HOME and ROOM, as shared static instances of a
 * sealed MainScreenType subclass.
 */
using com.selmeren.client.content.screens.main;

namespace com.selmeren.client.content.screens.main.lobby
{
    /// <summary>
    /// Mark for main screen inner states.
    /// </summary>
    public sealed class LobbyScreenType : MainScreenType
    {
		/// <summary>
		/// Hands the name unchanged to MainScreenType.
		/// </summary>
		public LobbyScreenType(string name) : base(name)
        {
        }

        public static readonly LobbyScreenType HOME = new LobbyScreenType("HOME");
        public static readonly LobbyScreenType ROOM = new LobbyScreenType("ROOM");
    }
}
