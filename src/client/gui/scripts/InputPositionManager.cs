/*
 * Records where the latest press began and exposes it through a static property. That is the first
 * touch's start on touch devices, or the left mouse button otherwise. The value stays zero until
 * the first press.
 */
using UnityEngine;

namespace com.selmeren.client.gui.scripts
{
	public class  InputPositionManager : MonoBehaviour
	{
		static InputPositionManager instance;

        private Vector2 pos = Vector2.zero;

		void Awake ()
		{
		    instance = this;
		}

	    public static Vector2 LastInputPos
	    {
	        // Reading this before any instance has run Awake throws, since instance is still null;
	        // the last instance to wake is the one read.
	        get { return instance.pos; }
	    }

        void Update()
        {
            if (UIUtils.IsTouchDevice())
            {
                if (Input.touchCount > 0)
                {
                    if (Input.GetTouch(0).phase == TouchPhase.Began)
                    {
                        pos = Input.GetTouch(0).position;
                    }
                }
            }
            else
            {
                if (Input.GetMouseButtonDown(0))
                {
                    pos = Input.mousePosition;
                }
            }
        }
    }
}
