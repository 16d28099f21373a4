// Stand-in for the Unity engine's assets: Resources.Load reads files under Resources/ beside the
// running program; prefabs are engine assets, so a Component type with no file loads as a blank
// placeholder built from the type's serialized fields.
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;

namespace UnityEngine {
	public static class Resources {
		public static T Load<T>(string path) where T : Object {
			string dir = Path.Combine(AppContext.BaseDirectory, "Resources", Path.GetDirectoryName(path) ?? "");
			string file = null;
			if (Directory.Exists(dir)) {
				foreach (string f in Directory.GetFiles(dir, Path.GetFileName(path) + ".*")) {
					if (Path.GetFileNameWithoutExtension(f) == Path.GetFileName(path)) {
						file = f;
						break;
					}
				}
			}
			Type t = typeof(T);
			if (file == null) {
				return typeof(Component).IsAssignableFrom(t) && !t.IsAbstract ? (T)(Object)Prefabs.Build(t, null, 0) : null;
			}
			byte[] bytes = File.ReadAllBytes(file);
			Object asset = null;
			if (t == typeof(TextAsset)) {
				asset = new TextAsset(bytes);
			} else if (t == typeof(AudioClip)) {
				asset = new AudioClip();
			} else if (t == typeof(Sprite) || typeof(Texture).IsAssignableFrom(t)) {
				var tex = new Texture2D(1, 1, TextureFormat.ARGB32, false);
				if (!tex.LoadImage(bytes)) {
					return null;
				}
				asset = t == typeof(Sprite) ? new Sprite(tex) : tex;
			}
			if (asset != null) {
				asset.name = Path.GetFileName(path);
			}
			return asset as T;
		}
	}

	internal static class Prefabs {
		/// <summary>
		/// Builds a placeholder holding a component of the type; each serialized field of a Component
		/// or GameObject type gets a blank child, arrays start empty. A root with no parent stays
		/// inactive (an asset) unless activated.
		/// </summary>
		public static Component Build(Type type, Transform parent, int depth, bool activate = false) {
			var go = new GameObject(type.Name);
			if (parent == null) {
				go.SetActive(false);
			}
			go.AddComponent<RectTransform>().SetParent(parent, false);
			Component comp = go.AddComponent(type);
			for (Type t = type; t != null && t.Assembly != typeof(Object).Assembly; t = t.BaseType) {
				foreach (FieldInfo f in t.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly)) {
					if (!(f.IsPublic && (f.Attributes & FieldAttributes.NotSerialized) == 0) && f.GetCustomAttribute<SerializeField>() == null) {
						continue;
					}
					Type ft = f.FieldType;
					if (typeof(Component).IsAssignableFrom(ft) && !ft.IsAbstract && depth < 4) {
						Component child = Build(ft, go.transform, depth + 1);
						child.gameObject.name = f.Name;
						f.SetValue(comp, child);
					} else if (ft == typeof(GameObject)) {
						var child = new GameObject(f.Name);
						child.transform.SetParent(go.transform, false);
						f.SetValue(comp, child);
					} else if (ft.IsArray && f.GetValue(comp) == null) {
						f.SetValue(comp, Array.CreateInstance(ft.GetElementType(), 0));
					} else if (ft == typeof(string) && f.GetValue(comp) == null) {
						f.SetValue(comp, "");
					}
				}
			}
			if (activate) {
				go.SetActive(true);
			}
			return comp;
		}
	}

	public class TextAsset : Object {
		public readonly byte[] bytes;

		public TextAsset(byte[] bytes) {
			this.bytes = bytes;
		}
	}

	public class AudioClip : Object {
	}

	public enum TextureFormat {
		ARGB32
	}

	public class Texture : Object {
		public int width { get; protected set; }
		public int height { get; protected set; }

		public Vector2 texelSize {
			get { return new Vector2(1f / width, 1f / height); }
		}
	}

	public class Texture2D : Texture {
		public Texture2D(int width, int height, TextureFormat format, bool mipChain) {
			this.width = width;
			this.height = height;
		}

		/// <summary>
		/// Takes the image's size from its PNG header; no pixels are decoded (nothing renders here).
		/// </summary>
		public bool LoadImage(byte[] data) {
			if (data == null || data.Length < 24 || data[1] != 'P' || data[2] != 'N' || data[3] != 'G') {
				return false;
			}
			width = data[16] << 24 | data[17] << 16 | data[18] << 8 | data[19];
			height = data[20] << 24 | data[21] << 16 | data[22] << 8 | data[23];
			return true;
		}
	}

	public class Sprite : Object {
		public readonly Texture2D texture;

		public Sprite(Texture2D texture) {
			this.texture = texture;
		}

		public Rect rect {
			get { return new Rect(0, 0, texture.width, texture.height); }
		}
	}
}
