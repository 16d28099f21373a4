using System;
using System.Collections.Generic;
using com.selmeren.client.data.game;
using com.selmeren.client.data.player;
using com.selmeren.util.support;
using UnityEngine;

namespace com.selmeren.client
{
	/// <summary>
	/// The program's environment: settings and strings, and the client.
	/// </summary>
	public static class Env
	{
		private static readonly Dictionary<string, string> settings = new Dictionary<string, string>();
		private static Client client;
		private static AudioSystem audioSystem;
		private static BasicPlayer me;
		private static readonly content.chat.Chat chat = new content.chat.Chat();
		/// <summary>The games the client knows, by id.</summary>
		public static readonly Dictionary<int, BasicGame> games = new Dictionary<int, BasicGame>();

		/// <summary>
		/// Loads the key=value lines of the settings file in Resources.
		/// </summary>
		public static void LoadSettings()
		{
			foreach (string line in System.Text.Encoding.UTF8.GetString(Resources.Load<TextAsset>("settings").bytes).Split('\n'))
			{
				int eq = line.IndexOf('=');
				if (eq > 0)
				{
					settings[line.Substring(0, eq).Trim()] = line.Substring(eq + 1).Trim();
				}
			}
		}

		public static string GetString(string key)
		{
			return settings.Get(key);
		}

		public static bool GetBoolean(string key)
		{
			return "true".Equals(GetString(key), StringComparison.OrdinalIgnoreCase);
		}

		/// <summary>
		/// A new instance of the named prefab.
		/// </summary>
		public static T GetPrefab2<T>(string name) where T : Component
		{
			return UnityEngine.Object.Instantiate(Resources.Load<T>(name));
		}

		public static AudioSystem GetAudioSystem()
		{
			return audioSystem ?? (audioSystem = new AudioSystem());
		}

		public static content.chat.Chat GetChat()
		{
			return chat;
		}

		public static Client CreateClient()
		{
			client = new Client();
			return client;
		}

		public static Client GetClient()
		{
			return client;
		}

		/// <summary>The player using the client.</summary>
		public static BasicPlayer GetMe()
		{
			return me;
		}

		public static void SetMe(BasicPlayer player)
		{
			me = player;
		}

		public static BasicGame GetGame(int id)
		{
			return games.Get(id);
		}

		/// <summary>The game the client is in; null when none.</summary>
		public static BasicGame GetMyGame()
		{
			return client == null ? null : GetGame(client.getGameID());
		}
	}
}
