using UnityEngine;

namespace com.selmeren.client.gui.scripts
{
	public static class UIUtils
	{
		public static bool IsTouchDevice()
		{
			return Input.touchSupported;
		}

		/// <summary>
		/// Whether the current touch (or the mouse) is inside the rect, placed by its pivot.
		/// </summary>
		public static bool IsInputInsideRect(RectTransform rect)
		{
			Vector2 input = IsTouchDevice() && Input.touchCount > 0 ? Input.GetTouch(0).position : (Vector2)Input.mousePosition;
			Vector2 size = rect.sizeDelta;
			Vector3 p = rect.position;
			return new Rect(p.x - rect.pivot.x * size.x, p.y - rect.pivot.y * size.y, size.x, size.y).Contains(input);
		}
	}
}
