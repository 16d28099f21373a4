using UnityEngine;

namespace com.selmeren.client
{
	/// <summary>
	/// What the engine starts with the client: loads the settings, connects to the game server and
	/// creates the listeners.
	/// </summary>
	public class ClientStart : MonoBehaviour
	{
		private void Start()
		{
			Env.LoadSettings();
			Env.CreateClient().connect(Env.GetString("GAME_SERVER_HOST"), int.Parse(Env.GetString("GAME_SERVER_PORT")));
			Plugins.KeyboardListener.Create();
		}

		private void OnDestroy()
		{
			if (Env.GetClient() != null)
			{
				Env.GetClient().stop();
			}
		}
	}
}
