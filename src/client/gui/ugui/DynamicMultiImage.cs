/*
 * Image that picks one sprite from a serialized list of Resources paths, by index or by file name.
 * Awake maps each path's last segment to its index. Sprites load on demand and are cached per
 * index, and an unknown name or index clears the sprite.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

namespace com.selmeren.client.gui.ugui {
	public class DynamicMultiImage : AbstractMultiImage {
		[SerializeField]
		string[] spritePaths;
		
		[SerializeField]
		private bool fitToSize;

		private bool spriteSet = false;

		private readonly Dictionary<int, Sprite> cache = new Dictionary<int, Sprite>();
		private readonly Dictionary<string, int> nameToIndex = new Dictionary<string, int>();

		public bool FitToSize {
			get {
				return fitToSize;
			}
		}

		protected override void Awake() {
			for(int i = 0; i < spritePaths.Length; i++) {
				string spritePath = spritePaths[i];
				// The name is the part after the last '/', so "ui/icons/star" maps to "star" and a
				// path without '/' maps whole. Two paths ending in the same name throw.
				int id = spritePath.LastIndexOf('/');
				string name = spritePath.Substring(id + 1);
				if(!nameToIndex.ContainsKey(name)) {
					nameToIndex.Add(name, i);
				} else {
					throw new ArgumentException("Sprite is already added: " + name + " " + spritePath);
				}
			}
		}

		protected override void Start() {
			// Shows the first sprite by default unless a setter already ran or a sprite is
			// assigned.
			if(!spriteSet && sprite == null && spritePaths.Length > 0) {
				LoadSprite(0);
			}
		}

		public override void SetSpriteIndex(int index) {
			spriteSet = true;
			if(index >= 0 && index < spritePaths.Length) {
				LoadSprite(index);
			} else {
				sprite = null;
			}
		}
		
		public override void SetSpriteName(string name) {
			// Every ".png" is removed, so "star.png" and "star" both match.
			name = name == null ? null : name.Replace(".png", string.Empty);
			spriteSet = true;
			if(!string.IsNullOrEmpty(name) && nameToIndex.ContainsKey(name)) {
				LoadSprite(nameToIndex[name]);
			} else {
				sprite = null;
			}
		}

		public int NumberOfSprites {
			get {
				return spritePaths.Length;
			}
		}

		private void LoadSprite(int index) {
			// Load to local variable - exception recover!
			Sprite s;
			if(cache.ContainsKey(index)) {
				s = cache[index];
			} else {
				s = Resources.Load<Sprite>(spritePaths[index]);
				cache.Add(index, s);
			}
			// Now assign it
			sprite = s;
			
			if(fitToSize) {
				SetNativeSize();
			}
		}
		
		/// <summary>
		/// spriteName must not be null; this method has no null check.
		/// </summary>
		public override bool HasSpriteName(string spriteName) {
			return nameToIndex.ContainsKey(spriteName.Replace(".png", string.Empty));
		}
	}
}
