/*
 * A Unity component that acts as a notification's phone view. Its size comes from the
 * LayoutElement's preferred values, and its fade and interrupt calls go straight to the
 * presenter's timer and hide methods. Alpha and location calls have no effect. viewPresenter must
 * be set before any fade or interrupt call.
 */
using com.selmeren.util;
using UnityEngine;
using UnityEngine.UI;

namespace com.selmeren.client.content.notify.view
{
	public class NotifyViewPhone : MonoBehaviour, INotifyView, IView
	{
		[SerializeField]
		public LayoutElement LayoutElement;
		public Notify viewPresenter;

		public void Dispose()
		{
			Destroy (gameObject);
		}

		public int getHeight()
		{
			// The cast drops the fraction, so a preferred height of 80.7 returns 80.
			return (int) LayoutElement.preferredHeight;
		}

		public int getWidth()
		{
			return (int) LayoutElement.preferredWidth;
		}

		public void StartFadeInEffect()
		{
		    viewPresenter.StartTimer();
		}

	    public virtual void StartFadeOutEffect()
	    {
	        viewPresenter.hideNotify();
	    }

		public void StopFadeOutEffect()
		{
		}

		public void Interrupt()
		{
		    viewPresenter.StopTimer();
		}

		public void SetAlphaStatic(float value)
		{
		}

		public void StopAnimateAlpha()
		{
		}

		public bool hasParent()
		{
			return true;
		}

		public void setLocation(int x, int y)
		{
		}
	}
}
