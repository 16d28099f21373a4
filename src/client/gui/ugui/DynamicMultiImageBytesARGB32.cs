/*
 * RawImage that decodes image bytes from TextAsset resources into a texture chosen by index, and
 * reports that texture's size as its preferred layout size. Loaded assets are cached per index and
 * a held texture is reused across loads; a texture loaded here is destroyed when the index is
 * cleared and on destroy.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

namespace com.selmeren.client.gui.ugui {
	public class DynamicMultiImageBytesARGB32 : RawImage, ILayoutElement {

		[SerializeField]
		string[] textAssetPaths;
		
		private bool textureSet = false;

		private readonly Dictionary<int, TextAsset> cache = new Dictionary<int, TextAsset>();
		private int currentIndex = -1;

		protected override void Start() {
			if(!textureSet && texture == null && textAssetPaths.Length > 0) {
				LoadTexture(0);
			}
		}

		public void SetSpriteIndex(int index) {
			textureSet = true;
			if(index >= 0 && index < textAssetPaths.Length) {
				LoadTexture(index);
			} else {
				if(currentIndex != -1) Destroy(texture);
				texture = null;
				currentIndex = -1;
			}
		}

		public int NumberOfSprites {
			get {
				return textAssetPaths.Length;
			}
		}

		private void LoadTexture(int index) {
			// Reloading the index already shown is skipped, so repeated SetSpriteIndex calls do no
			// work.
			if(index == currentIndex) return;
			currentIndex = index;
			// Load to local variable - exception recover!
			TextAsset file;
			if(cache.ContainsKey(index)) {
				file = cache[index];
			} else {
				file = Resources.Load<TextAsset>(textAssetPaths[index]);
				cache.Add(index, file);
			}

			if(texture == null) {
				// A 1x1 placeholder, made when none is held and then reused. LoadImage resizes it
				// to the decoded image.
				texture = new Texture2D(1, 1, TextureFormat.ARGB32, false);
			}
			((Texture2D) texture).LoadImage(file.bytes);
			// Layout is marked dirty because the preferred size follows the decoded texture's
			// dimensions.
			SetLayoutDirty();
		}

		protected override void OnDestroy() {
			if(currentIndex != -1) Destroy(texture);
			base.OnDestroy();
		}

		public float preferredWidth => texture == null ? 0 : texture.width;
		public float preferredHeight => texture == null ? 0 : texture.height;
		public float minWidth => 0;
		/// <summary>
		/// -1 leaves flexible size unset, so layout groups do not stretch this element.
		/// </summary>
		public float flexibleWidth => -1;
		public float minHeight => 0;
		public float flexibleHeight => -1;
		public int layoutPriority => 0;
		public void CalculateLayoutInputHorizontal() {}
		public void CalculateLayoutInputVertical() {}
	}
}
