using com.selmeren.client.data.list;
using com.selmeren.client.gui.ugui;

namespace com.selmeren.client.data.player
{
	/// <summary>
	/// A player: name, the game the player is in, and the avatar. Its listeners hear each change.
	/// </summary>
	public class BasicPlayer : Item
	{
		private readonly int id;
		private readonly string name;
		private readonly int gameId;
		private readonly string avatarURL;

		public BasicPlayer(int id, string name, int gameId, string avatarURL)
		{
			this.id = id;
			this.name = name;
			this.gameId = gameId;
			this.avatarURL = avatarURL;
		}

		public int getId()
		{
			return id;
		}

		public string getName()
		{
			return name;
		}

		public int getGameId()
		{
			return gameId;
		}

		/// <summary>
		/// Shows the player's avatar in the image.
		/// </summary>
		public void ApplyAvatar(AvatarImageManaged avatar)
		{
			avatar.Init(name);
			avatar.SetURL(avatarURL);
		}
	}
}
