/*
 * Deactivates its own GameObject when the UI event system reports a pointer click on it.
 */
using UnityEngine;
using UnityEngine.EventSystems;

namespace com.selmeren.client.gui.scripts
{
	public class  HideOnClick : MonoBehaviour, IPointerClickHandler
	{
	    public void OnPointerClick(PointerEventData eventData)
	    {
	        gameObject.SetActive(false);
	    }
	}
}
