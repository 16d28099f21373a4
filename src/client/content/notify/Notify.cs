using com.selmeren.client.content.notify.view;
using com.selmeren.util.support;

namespace com.selmeren.client.content.notify
{
	/// <summary>
	/// A notification: its view, and the timer that fades it out once shown.
	/// </summary>
	public class Notify
	{
		protected INotifyView view;
		private Timer timer;

		protected void SetupTimer(int delayMs)
		{
			timer = new Timer(delayMs, () => view.StartFadeOutEffect(), false);
		}

		public void StartTimer()
		{
			timer.restart();
		}

		public void StopTimer()
		{
			timer.stop();
		}

		public void hideNotify()
		{
			if (timer != null)
			{
				timer.stop();
			}
			view.Dispose();
		}
	}

	/// <summary>
	/// A notification that something was published.
	/// </summary>
	public class PublishNotify : Notify
	{
		public PublishNotify(string title, string message, string network)
		{
			view = PublishNotifyViewPhone.Create(this, title, message, network);
			SetupTimer(3000);
		}
	}
}
