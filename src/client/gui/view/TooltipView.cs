/*
 * A label view made from a prefab: Show moves it onto the target and activates it, Hide
 * deactivates it, and SetText replaces the label's text.
 */
using com.selmeren.util;
using UnityEngine;
using UnityEngine.UI;

namespace com.selmeren.client.gui.view {
	/// <summary>
	/// The tooltip's label, shown at its target.
	/// </summary>
	public class TooltipView : MonoBehaviour, IView {
		[SerializeField]
		Text label;

		public static TooltipView Create(Tooltip presenter) {
			return Env.GetPrefab2<TooltipView>("TooltipView");
		}

		public void Show(RectTransform target) {
			// This copies the world position, so the tooltip and its target can sit under
			// different parents.
			transform.position = target.position;
			gameObject.SetActive(true);
		}

		public void Hide() {
			gameObject.SetActive(false);
		}

		public void SetText(string text) {
			label.text = text;
		}
	}
}
