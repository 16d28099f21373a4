using UnityEngine;

namespace com.selmeren.client.gui.ugui {
	/// <summary>
	/// A toggle button; its labels are its Text or TextMeshPro children.
	/// </summary>
	public class ToggleObject : MonoBehaviour {
	}
}
