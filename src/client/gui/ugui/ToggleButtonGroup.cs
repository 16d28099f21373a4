using UnityEngine;

namespace com.selmeren.client.gui.ugui {
	/// <summary>
	/// A group of toggle buttons of which one is on.
	/// </summary>
	public class ToggleButtonGroup : MonoBehaviour {
	}
}
