using UnityEngine;

namespace com.selmeren.client.gui.ugui {
	/// <summary>
	/// Image that shows one of the sprites it holds, chosen by name or by index.
	/// </summary>
	public class MultiImage : AbstractMultiImage {
		[SerializeField]
		Sprite[] sprites;

		/// <summary>The index last set; out of range shows no sprite.</summary>
		public int SpriteIndex { get; private set; } = -1;

		public override void SetSpriteIndex(int id) {
			SpriteIndex = id;
			sprite = id >= 0 && id < sprites.Length ? sprites[id] : null;
		}

		public override void SetSpriteName(string name) {
			SetSpriteIndex(System.Array.FindIndex(sprites, s => s != null && s.name == name));
		}

		public override bool HasSpriteName(string spriteName) {
			return System.Array.Exists(sprites, s => s != null && s.name == spriteName);
		}
	}
}
