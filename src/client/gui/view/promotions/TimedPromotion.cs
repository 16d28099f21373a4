using com.selmeren.client.gui.ugui;
using TMPro;
using UnityEngine;

namespace com.selmeren.client.gui.view.promotions
{
	/// <summary>
	/// An offer with its price and the time it has left, counted down in seconds.
	/// </summary>
	public class TimedPromotion : MonoBehaviour
	{
		[SerializeField]
		TextMeshProUGUI price;
		[SerializeField]
		TextMeshProUGUI virtualCurrency;
		[SerializeField]
		TextMeshProUGUI timeLeft;

		private float endTime;

		public string Price
		{
			set { price.text = value; }
		}

		public string VirtualCurrency
		{
			set { virtualCurrency.text = value; }
		}

		public void Activate(long remainingTime)
		{
			endTime = Time.time + remainingTime;
			gameObject.SetActive(true);
			Update();
		}

		private void Update()
		{
			timeLeft.text = AlarmClock.FormatTime((int)System.Math.Max(0, endTime - Time.time), true);
		}
	}
}
