using UnityEngine;

namespace com.selmeren.client.gui.ugui {
	/// <summary>
	/// A panel of the UI: a component on a RectTransform.
	/// </summary>
	[RequireComponent(typeof(RectTransform))]
	public class RectTransformPanel : MonoBehaviour {
		public RectTransform RectTransform {
			get {
				return (RectTransform)transform;
			}
		}
	}
}
