using System;
using UnityEngine;
using UnityEngine.EventSystems;

namespace com.selmeren.client.gui.scripts
{
	/// <summary>
	/// Passes the pointer's clicks on its object to whoever listens.
	/// </summary>
	public class PointerClickDispatcher : MonoBehaviour, IPointerClickHandler
	{
		public event Action<PointerEventData> OnClick;

		public void OnPointerClick(PointerEventData eventData)
		{
			if (OnClick != null)
			{
				OnClick(eventData);
			}
		}
	}

	/// <summary>
	/// Passes the pointer entering and leaving its object to whoever listens.
	/// </summary>
	public class PointerEnterExitDispatcher : MonoBehaviour, IPointerEnterHandler, IPointerExitHandler
	{
		public event Action<PointerEventData> OnEnter;
		public event Action<PointerEventData> OnExit;

		public void OnPointerEnter(PointerEventData eventData)
		{
			if (OnEnter != null)
			{
				OnEnter(eventData);
			}
		}

		public void OnPointerExit(PointerEventData eventData)
		{
			if (OnExit != null)
			{
				OnExit(eventData);
			}
		}
	}
}
