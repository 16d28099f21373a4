/*
 * Raises OnClickedOutside on each frame in which input falls outside this object's RectTransform.
 * On touch devices any ongoing touch counts, not only a new one; elsewhere only the frame the left
 * mouse button goes down counts.
 */
using System;
using UnityEngine;

namespace com.selmeren.client.gui.scripts
{
	[RequireComponent(typeof(RectTransform))]
	public sealed class HideIfClickedOutside : MonoBehaviour
    {
    	
        public event Action OnClickedOutside;

        private void Update ()
        {
	        var isTouchDevice = UIUtils.IsTouchDevice();
            if ((isTouchDevice && Input.touchCount > 0) || (!isTouchDevice && Input.GetMouseButtonDown(0)))
            {
                if (!UIUtils.IsInputInsideRect((RectTransform)transform))
                {
                    if (OnClickedOutside != null)
                    {
                        OnClickedOutside();
                    }
                }
            }
        }
    }
}
