using System;
using UnityEngine;

namespace com.selmeren.util.support
{
	/// <summary>
	/// Calls its action once the delay has passed after a restart, again every delay when it
	/// repeats; it runs on the engine's frames (a UTimer of its own).
	/// </summary>
	public class Timer
	{
		private readonly UTimer timer;
		private readonly Action action;
		private readonly bool repeats;

		public Timer(int delayMs, Action action, bool repeats)
		{
			this.action = action;
			this.repeats = repeats;
			timer = new GameObject("Timer").AddComponent<UTimer>();
			timer.SetDelay(delayMs / 1000f);
			timer.ActionPerformedWeak += Tick;
		}

		private void Tick()
		{
			if (!repeats)
			{
				timer.StopTimer();
			}
			action();
		}

		public void restart()
		{
			timer.Restart();
		}

		public void stop()
		{
			timer.StopTimer();
		}
	}
}
