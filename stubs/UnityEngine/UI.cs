// Stand-in for the Unity engine's UI, EventSystems, Events and TextMeshPro modules: the members the
// client's scripts call, with no rendering or layout (a Graphic's mesh is built only when the host
// calls Rebuild).
using System;
using System.Collections.Generic;
using UnityEngine.EventSystems;

namespace UnityEngine.Events {
	public delegate void UnityAction();

	public class UnityEvent {
		private readonly List<UnityAction> listeners = new List<UnityAction>();

		public void AddListener(UnityAction call) {
			listeners.Add(call);
		}

		public void RemoveAllListeners() {
			listeners.Clear();
		}

		public void Invoke() {
			foreach (var l in listeners.ToArray()) {
				l();
			}
		}
	}
}

namespace UnityEngine.EventSystems {
	public class UIBehaviour : MonoBehaviour {
		protected virtual void Awake() {
		}

		protected virtual void Start() {
		}

		protected virtual void OnEnable() {
		}

		protected virtual void OnDisable() {
		}

		protected virtual void OnDestroy() {
		}
	}

	public class PointerEventData {
		public Vector2 position;
	}

	public interface IPointerClickHandler {
		void OnPointerClick(PointerEventData eventData);
	}

	public interface IPointerEnterHandler {
		void OnPointerEnter(PointerEventData eventData);
	}

	public interface IPointerExitHandler {
		void OnPointerExit(PointerEventData eventData);
	}
}

namespace UnityEngine {
	public class Canvas : Behaviour {
		public bool overrideSorting { get; set; }
	}

	public class CanvasRenderer : Component {
		private bool _cull;

		/// <summary>Set by the canvas (here: the host); a change tells the object's graphics.</summary>
		public bool cull {
			get { return _cull; }
			set {
				if (_cull != value) {
					_cull = value;
					foreach (var g in gameObject.GetComponentsInChildren<UI.Graphic>(true)) {
						if (g.gameObject == gameObject) {
							g.OnCullingChanged();
						}
					}
				}
			}
		}
	}

	public class Animator : Behaviour {
		/// <summary>The layers of the animator's controller (an engine asset), layer 0 first.</summary>
		public readonly List<string> layers = new List<string> { "Base Layer" };
		public readonly Dictionary<int, float> weights = new Dictionary<int, float>();
		public readonly Dictionary<string, object> parameters = new Dictionary<string, object>();

		public int layerCount {
			get { return layers.Count; }
		}

		public string GetLayerName(int index) {
			return layers[index];
		}

		public void SetLayerWeight(int index, float weight) {
			weights[index] = weight;
		}

		public void SetBool(string name, bool value) {
			parameters[name] = value;
		}

		/// <summary>
		/// Stores the text "trigger" as the value and runs no state machine. In Unity a trigger
		/// fires a transition and is then reset.
		/// </summary>
		public void SetTrigger(string name) {
			parameters[name] = "trigger";
		}
	}

	public class AudioSource : Behaviour {
		/// <summary>Every clip played, in order.</summary>
		public readonly List<AudioClip> played = new List<AudioClip>();

		/// <summary>
		/// Records the clip and ignores volumeScale; Unity plays the sound.
		/// </summary>
		public void PlayOneShot(AudioClip clip, float volumeScale) {
			played.Add(clip);
		}
	}

	public enum TouchPhase {
		Began,
		Moved,
		Stationary,
		Ended,
		Canceled
	}

	public struct Touch {
		public Vector2 position;
		public TouchPhase phase;
	}

	/// <summary>The device's input, set by the host before a frame.</summary>
	public static class Input {
		public static bool touchSupported;
		public static readonly List<Touch> touches = new List<Touch>();
		public static bool mouseButtonDown;
		public static Vector3 mousePosition { get; set; }

		public static int touchCount {
			get { return touches.Count; }
		}

		public static Touch GetTouch(int index) {
			return touches[index];
		}

		/// <summary>
		/// Only button 0 can report a press; Unity also reads the right and middle buttons as 1 and
		/// 2.
		/// </summary>
		public static bool GetMouseButtonDown(int button) {
			return button == 0 && mouseButtonDown;
		}
	}
}

namespace UnityEngine.UI {
	public class VertexHelper {
		public readonly List<Vector3> positions = new List<Vector3>();
		public readonly List<Vector2> uvs = new List<Vector2>();
		public readonly List<int> indices = new List<int>();

		public void Clear() {
			positions.Clear();
			uvs.Clear();
			indices.Clear();
		}

		/// <summary>
		/// The color is dropped, unlike Unity's VertexHelper, which keeps it per vertex.
		/// </summary>
		public void AddVert(Vector3 position, Color color, Vector2 uv0) {
			positions.Add(position);
			uvs.Add(uv0);
		}

		public void AddTriangle(int a, int b, int c) {
			indices.AddRange(new[] { a, b, c });
		}
	}

	[RequireComponent(typeof(RectTransform))]
	[RequireComponent(typeof(CanvasRenderer))]
	public abstract class Graphic : UIBehaviour {
		public Color color { get; set; } = Color.white;

		public RectTransform rectTransform {
			get { return (RectTransform)transform; }
		}

		public CanvasRenderer canvasRenderer {
			get { return GetComponent<CanvasRenderer>(); }
		}

		public virtual Texture mainTexture {
			get { return null; }
		}

		/// <summary>
		/// Takes sizeDelta as the size, which matches Unity's rect only when the anchors meet in
		/// one point. Pixel snapping is not applied.
		/// </summary>
		public Rect GetPixelAdjustedRect() {
			Vector2 s = rectTransform.sizeDelta, p = rectTransform.pivot;
			return new Rect(-p.x * s.x, -p.y * s.y, s.x, s.y);
		}

		/// <summary>What the canvas does to draw the graphic: builds its mesh.</summary>
		public VertexHelper Rebuild() {
			var vh = new VertexHelper();
			OnPopulateMesh(vh);
			return vh;
		}

		protected virtual void OnPopulateMesh(VertexHelper vh) {
			vh.Clear();
		}

		public virtual void OnCullingChanged() {
		}

		/// <summary>No layout is computed here, so there is nothing to rebuild.</summary>
		public virtual void SetLayoutDirty() {
		}
	}

	public abstract class MaskableGraphic : Graphic {
	}

	public class Image : MaskableGraphic {
		public Sprite sprite { get; set; }

		public override Texture mainTexture {
			get { return sprite == null ? null : sprite.texture; }
		}

		public void SetNativeSize() {
			if (sprite != null) {
				rectTransform.sizeDelta = sprite.rect.size;
			}
		}
	}

	public class RawImage : MaskableGraphic {
		public Texture texture { get; set; }
		public Rect uvRect { get; set; } = new Rect(0, 0, 1, 1);

		public override Texture mainTexture {
			get { return texture; }
		}
	}

	public class Text : MaskableGraphic {
		public string text { get; set; }
	}

	public class Selectable : UIBehaviour {
		public bool interactable { get; set; } = true;
	}

	public class Button : Selectable, IPointerClickHandler {
		public Events.UnityEvent onClick { get; } = new Events.UnityEvent();

		public void OnPointerClick(PointerEventData eventData) {
			if (interactable && enabled && gameObject.activeInHierarchy) {
				onClick.Invoke();
			}
		}
	}

	public class Toggle : Selectable {
		public bool isOn;
	}

	public class ToggleGroup : UIBehaviour {
	}

	public class LayoutElement : UIBehaviour {
		public float preferredWidth { get; set; } = -1;
		public float preferredHeight { get; set; } = -1;
	}

	public interface ILayoutElement {
		float minWidth { get; }
		float preferredWidth { get; }
		float flexibleWidth { get; }
		float minHeight { get; }
		float preferredHeight { get; }
		float flexibleHeight { get; }
		int layoutPriority { get; }
		void CalculateLayoutInputHorizontal();
		void CalculateLayoutInputVertical();
	}
}

namespace TMPro {
	public class TextMeshProUGUI : UnityEngine.UI.MaskableGraphic {
		public string text { get; set; }
	}
}
