/*
 * Web-loaded managed image that also records the player name given to Init.
 */
using UnityEngine.UI;

namespace com.selmeren.client.gui.ugui {
	public class AvatarImageManaged : ManagedImageWeb, IAvatarImage {
		public string PlayerName { get; private set; }

		public void Init(string name) {
			PlayerName = name;
		}
	}
}
