using UnityEngine;

namespace com.selmeren.client
{
	/// <summary>
	/// What the engine starts with the client: loads the settings and connects to the game server.
	/// </summary>
	public class ClientStart : MonoBehaviour
	{
		private void Start()
		{
			Env.LoadSettings();
			Env.CreateClient().connect(Env.GetString("GAME_SERVER_HOST"), int.Parse(Env.GetString("GAME_SERVER_PORT")));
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
