using System;
using System.IO;
using System.Net.Http;
using UnityEngine;

namespace com.selmeren.client.gui.ugui {
	/// <summary>
	/// Managed image whose sprite is the picture at a URL (a web address or a file).
	/// </summary>
	public class ManagedImageWeb : AbstractManagedImage {
		private static readonly HttpClient http = new HttpClient();
		private string url;
		/// <summary>Whether the image holds (or tried to hold) its sprite now.</summary>
		private bool loaded;

		public void SetURL(string url) {
			this.url = url;
			if (loaded) {
				LoadSprite();
			}
		}

		protected override void LoadSprite() {
			loaded = true;
			sprite = null;
			if (string.IsNullOrEmpty(url)) {
				return;
			}
			try {
				// A relative URL names a file beside the program.
				var uri = new Uri(new Uri(AppContext.BaseDirectory), url);
				byte[] bytes = uri.IsFile ? File.ReadAllBytes(uri.LocalPath) : http.GetByteArrayAsync(uri).Result;
				var texture = new Texture2D(1, 1, TextureFormat.ARGB32, false);
				if (texture.LoadImage(bytes)) {
					sprite = new Sprite(texture);
				}
			} catch (Exception e) {
				com.selmeren.util.Logger.debug("Image " + url + " not loaded: " + e.Message);
			}
		}

		protected override void UnloadSprite() {
			loaded = false;
			sprite = null;
		}
	}

	/// <summary>
	/// An image showing a player's avatar.
	/// </summary>
	public interface IAvatarImage {
		string PlayerName { get; }
	}
}
