// Stand-in for the Unity engine's GameObject, Transform and RectTransform, and for the host's
// frame loop (Host.RunFrame) that the engine would drive.
using System;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine {
	public class GameObject : Object {
		internal static readonly List<GameObject> all = new List<GameObject>();
		internal readonly List<Component> components = new List<Component>();
		private bool _activeSelf = true;

		public bool activeSelf {
			get { return _activeSelf; }
		}

		public Transform transform { get; private set; }

		public GameObject() : this(null) {
		}

		public GameObject(string name) {
			this.name = name ?? "New Game Object";
			transform = new Transform();
			Attach(transform);
			lock (all) {
				all.Add(this);
			}
		}

		public bool activeInHierarchy {
			get { return _activeSelf && (transform.parent == null || transform.parent.gameObject.activeInHierarchy); }
		}

		/// <summary>
		/// Compares the whole name and skips inactive objects. Unity also reads a name containing
		/// '/' as a path down the hierarchy, which this stub never does.
		/// </summary>
		public static GameObject Find(string name) {
			lock (all) {
				return all.FirstOrDefault(g => g.name == name && g.activeInHierarchy);
			}
		}

		public T AddComponent<T>() where T : Component {
			return (T)AddComponent(typeof(T));
		}

		public Component AddComponent(Type type) {
			foreach (RequireComponent r in type.GetCustomAttributes(typeof(RequireComponent), true)) {
				if (!components.Any(c => r.type.IsInstanceOfType(c))) {
					AddComponent(r.type);
				}
			}
			if (typeof(Transform).IsAssignableFrom(type)) {
				if (transform.GetType() == type) {
					return transform;
				}
				var t = (Transform)Activator.CreateInstance(type, true);
				t.Take(transform);
				components.Remove(transform);
				transform.destroyed = true;
				transform = t;
				components.Insert(0, null);
				t.gameObject = this;
				components[0] = t;
				return t;
			}
			var comp = (Component)Activator.CreateInstance(type, true);
			Attach(comp);
			if (comp is Behaviour b && activeInHierarchy) {
				Awaken(b);
			}
			return comp;
		}

		private void Attach(Component c) {
			c.gameObject = this;
			c.name = name;
			components.Add(c);
		}

		private static void Awaken(Behaviour b) {
			if (!b.awoken) {
				b.awoken = true;
				Messages.Send(b, "Awake");
			}
			if (b.enabled && !b.destroyed && b.gameObject.activeInHierarchy) {
				Messages.Send(b, "OnEnable");
			}
		}

		public T GetComponent<T>() {
			foreach (var c in components) {
				if (c is T t && !c.destroyed) {
					return t;
				}
			}
			return default(T);
		}

		public T GetComponentInChildren<T>() {
			return GetComponentsInChildren<T>(false).FirstOrDefault();
		}

		public T[] GetComponentsInChildren<T>(bool includeInactive) {
			var found = new List<T>();
			Collect(found, includeInactive);
			return found.ToArray();
		}

		private void Collect<T>(List<T> found, bool includeInactive) {
			if (!includeInactive && !activeInHierarchy) {
				return;
			}
			found.AddRange(components.OfType<T>());
			foreach (var child in transform.children.ToArray()) {
				child.gameObject.Collect(found, includeInactive);
			}
		}

		public void SetActive(bool value) {
			if (_activeSelf == value) {
				return;
			}
			bool before = activeInHierarchy;
			_activeSelf = value;
			if (before != activeInHierarchy) {
				ActiveChanged(!before);
			}
		}

		internal void ActiveChanged(bool nowActive) {
			foreach (var c in components.ToArray()) {
				if (c is Behaviour b && !c.destroyed) {
					if (nowActive) {
						Awaken(b);
					} else {
						if (b.awoken && b.enabled) {
							Messages.Send(b, "OnDisable");
						}
						(b as MonoBehaviour)?.coroutines.Clear();
					}
				}
			}
			foreach (var child in transform.children.ToArray()) {
				if (child.gameObject.activeSelf) {
					child.gameObject.ActiveChanged(nowActive);
				}
			}
		}

		internal void RemoveComponent(Component c) {
			if (c is Behaviour b) {
				if (b.awoken && b.enabled && activeInHierarchy) {
					Messages.Send(b, "OnDisable");
				}
				if (b.awoken) {
					Messages.Send(b, "OnDestroy");
				}
				(b as MonoBehaviour)?.coroutines.Clear();
			}
			components.Remove(c);
			c.destroyed = true;
		}

		internal void DestroyTree() {
			foreach (var child in transform.children.ToArray()) {
				Destroy(child.gameObject);
			}
			foreach (var c in components.ToArray()) {
				if (!(c is Transform)) {
					RemoveComponent(c);
				}
			}
			transform.SetParent(null);
			transform.destroyed = true;
			lock (all) {
				all.Remove(this);
			}
		}
	}

	public class Transform : Component {
		internal Transform _parent;
		internal readonly List<Transform> children = new List<Transform>();

		/// <summary>
		/// A plain stored value. In Unity, position is in world space and moves with the parent;
		/// here a child keeps its value when its parent moves.
		/// </summary>
		public Vector3 position { get; set; }

		public Transform parent {
			get { return _parent; }
			set { SetParent(value); }
		}

		internal void Take(Transform old) {
			_parent = old._parent;
			children.AddRange(old.children);
			foreach (var c in children) {
				c._parent = this;
			}
			position = old.position;
			if (_parent != null) {
				_parent.children[_parent.children.IndexOf(old)] = this;
			}
		}

		public void SetParent(Transform p) {
			SetParent(p, true);
		}

		/// <summary>
		/// worldPositionStays is ignored, since no local position is kept. In Unity it decides
		/// whether the world or the local position survives the move.
		/// </summary>
		public void SetParent(Transform p, bool worldPositionStays) {
			if (_parent == p) {
				return;
			}
			bool before = gameObject.activeInHierarchy;
			_parent?.children.Remove(this);
			_parent = p;
			p?.children.Add(this);
			if (before != gameObject.activeInHierarchy) {
				gameObject.ActiveChanged(!before);
			}
			if (!destroyed) {
				ParentChanged(gameObject);
			}
		}

		private static void ParentChanged(GameObject go) {
			foreach (var c in go.components.ToArray()) {
				if (c is Behaviour b && b.awoken && b.enabled && go.activeInHierarchy) {
					Messages.Send(b, "OnTransformParentChanged");
				}
			}
			foreach (var child in go.transform.children.ToArray()) {
				ParentChanged(child.gameObject);
			}
		}

		public void SetAsLastSibling() {
			if (_parent != null) {
				_parent.children.Remove(this);
				_parent.children.Add(this);
			}
		}
	}

	public class RectTransform : Transform {
		public Vector2 pivot { get; set; } = new Vector2(0.5f, 0.5f);
		public Vector2 sizeDelta { get; set; }
	}

	/// <summary>
	/// The host's side of the engine: one call runs one frame (Start once, then Update, then the
	/// coroutines) after advancing Time.time by the given step.
	/// </summary>
	public static class Host {
		public static void RunFrame(float step) {
			Time.time += step;
			List<MonoBehaviour> live;
			lock (GameObject.all) {
				live = GameObject.all.Where(g => g.activeInHierarchy).SelectMany(g => g.components.OfType<MonoBehaviour>()).ToList();
			}
			foreach (var b in live) {
				if (!b.started && Runs(b)) {
					b.started = true;
					Messages.Send(b, "Start");
				}
			}
			foreach (var b in live) {
				if (Runs(b)) {
					Messages.Send(b, "Update");
				}
			}
			foreach (var b in live) {
				if (!b.destroyed && b.gameObject.activeInHierarchy) {
					b.ResumeCoroutines();
				}
			}
		}

		private static bool Runs(MonoBehaviour b) {
			return !b.destroyed && b.enabled && b.gameObject.activeInHierarchy;
		}
	}

	public static class Time {
		public static float time { get; internal set; }
	}

	public static class Application {
		/// <summary>
		/// Fixed to true; Unity gives false while the editor is not in play mode.
		/// </summary>
		public static bool isPlaying {
			get { return true; }
		}

		/// <summary>
		/// Only records the URL; Unity hands it to the device to open.
		/// </summary>
		public static void OpenURL(string url) {
			lastOpenedURL = url;
		}

		/// <summary>What the last OpenURL asked the device to open.</summary>
		public static string lastOpenedURL;
	}
}
