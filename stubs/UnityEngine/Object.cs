// Stand-in for the Unity engine's object model (UnityEngine.Object, Component, Behaviour,
// MonoBehaviour): only what the client's scripts call, with the engine's null semantics after Destroy.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine {
	public class Object {
		internal bool destroyed;
		public string name;

		internal static bool IsNull(Object o) {
			return ReferenceEquals(o, null) || o.destroyed;
		}

		public static implicit operator bool(Object o) {
			return !IsNull(o);
		}

		public static bool operator ==(Object a, Object b) {
			bool an = IsNull(a), bn = IsNull(b);
			return an || bn ? an && bn : ReferenceEquals(a, b);
		}

		public static bool operator !=(Object a, Object b) {
			return !(a == b);
		}

		public override bool Equals(object o) {
			return o is Object other ? this == other : o == null && destroyed;
		}

		public override int GetHashCode() {
			return base.GetHashCode();
		}

		public static void Destroy(Object o) {
			if (IsNull(o)) {
				return;
			}
			if (o is GameObject go) {
				go.DestroyTree();
			} else if (o is Component c) {
				c.gameObject.RemoveComponent(c);
			}
			o.destroyed = true;
		}

		/// <summary>
		/// A prefab here is a placeholder built from its type, so an instance is a new placeholder.
		/// </summary>
		public static T Instantiate<T>(T original) where T : Object {
			if (original is Component c) {
				return (T)(Object)Prefabs.Build(c.GetType(), null, 0, true);
			}
			throw new NotSupportedException("Instantiate of " + original);
		}
	}

	public class Component : Object {
		public GameObject gameObject { get; internal set; }

		public Transform transform {
			get { return gameObject.transform; }
		}

		public T GetComponent<T>() {
			return gameObject.GetComponent<T>();
		}

		public T[] GetComponentsInChildren<T>(bool includeInactive) {
			return gameObject.GetComponentsInChildren<T>(includeInactive);
		}

		public T GetComponentInChildren<T>() {
			return gameObject.GetComponentInChildren<T>();
		}
	}

	public class Behaviour : Component {
		private bool _enabled = true;
		internal bool awoken;
		internal bool started;

		public bool enabled {
			get { return _enabled; }
			set {
				if (_enabled == value) {
					return;
				}
				_enabled = value;
				if (awoken && gameObject.activeInHierarchy) {
					Messages.Send(this, value ? "OnEnable" : "OnDisable");
				}
			}
		}
	}

	public class Coroutine {
		internal IEnumerator routine;
	}

	public class MonoBehaviour : Behaviour {
		internal readonly List<Coroutine> coroutines = new List<Coroutine>();

		/// <summary>
		/// Runs the routine up to its first yield now; the host's frames resume it.
		/// </summary>
		public Coroutine StartCoroutine(IEnumerator routine) {
			var co = new Coroutine { routine = routine };
			coroutines.Add(co);
			Step(co);
			return co;
		}

		internal void ResumeCoroutines() {
			foreach (var co in coroutines.ToArray()) {
				if (coroutines.Contains(co)) {
					Step(co);
				}
			}
		}

		/// <summary>Runs the routine to its next yield (each yield waits one frame).</summary>
		private void Step(Coroutine co) {
			if (!co.routine.MoveNext()) {
				coroutines.Remove(co);
			}
		}
	}

	/// <summary>
	/// The engine's messages (Awake, OnEnable, ...) are found by name, private ones included,
	/// on the most derived class that declares them.
	/// </summary>
	internal static class Messages {
		public static void Send(Component c, string message) {
			for (Type t = c.GetType(); t != null && t != typeof(Component); t = t.BaseType) {
				MethodInfo m = t.GetMethod(message, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly, null, Type.EmptyTypes, null);
				if (m != null) {
					try {
						m.Invoke(c, null);
					} catch (TargetInvocationException e) {
						System.Runtime.ExceptionServices.ExceptionDispatchInfo.Capture(e.InnerException).Throw();
					}
					return;
				}
			}
		}
	}

	[AttributeUsage(AttributeTargets.Field)]
	public class SerializeField : Attribute {
	}

	[AttributeUsage(AttributeTargets.Class, AllowMultiple = true, Inherited = true)]
	public class RequireComponent : Attribute {
		public readonly Type type;

		public RequireComponent(Type type) {
			this.type = type;
		}
	}
}
