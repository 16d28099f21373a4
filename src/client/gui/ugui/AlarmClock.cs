/*
 * Counts down whole seconds on a UTimer and shows the remaining time in a text graphic. Awake sets
 * a one-second delay and a tick handler that decrements time and calls UpdateTime, and once time
 * is zero stops the timer and raises TimeOut. UpdateTime flips a low-time flag at the
 * timeToBecomeNoTime threshold, recolours the text, swaps the background image and plays sounds.
 * OnDisable and OnEnable deduct time spent inactive.
 */
using com.selmeren.util;
using UnityEngine;
using UnityEngine.UI;

namespace com.selmeren.client.gui.ugui {
	public class AlarmClock : RectTransformPanel {
		public delegate void TimeOutHandler();
		
		[SerializeField]
		protected MultiImage activeState;
		[SerializeField]
		private Color BLUE = Color.blue;
		[SerializeField]
		private Color RED = Color.red;
		[SerializeField]
		private Graphic text;
		[SerializeField]
		protected UTimer timer;
		
		protected string countdownSound;
		protected string becameNoTimeSound;
		protected bool noTime;
		
		protected int timeToBecomeNoTime = 10;
		protected int timeToPlaySound = 5;
		protected bool useFormatTime = true;
		
		protected int time;
		private float timerPauseTime = -1;

		public event TimeOutHandler TimeOut;
		/// <summary>
		/// Subscribers are passed straight to the timer's tick event, so they run on every tick
		/// alongside the countdown handler.
		/// </summary>
		public event System.Action OnUpdate {
			add {
				timer.ActionPerformedWeak += value;
			}
			remove {
				timer.ActionPerformedWeak -= value;
			}
		}

		private void OnEnable( ) {
			// Makes up for time spent disabled by subtracting whole elapsed seconds, down to zero.
			// Disabled at 100.0 and enabled at 103.7 takes 3 off.
			if ( time > 0 && timer.Started && timerPauseTime != -1 ) {
				time = System.Math.Max( 0, time - ( int )( Time.time - timerPauseTime ) );
				UpdateTime( false );
			}
		}

		/// <summary>
		/// Records when the clock went inactive so OnEnable can deduct the gap; with no time left
		/// or a stopped timer nothing is recorded.
		/// </summary>
		private void OnDisable() {
			if(time > 0 && timer.Started) {
				timerPauseTime = Time.time;
			}
		}

		/// <summary>
		/// Without options, 2 days gives "2d", 3725 s gives "1:02" as hours and minutes, 90 s gives
		/// "1:30" and 45 s gives "45". useFullTime overrides both forms, so 3725 s gives
		/// "00:01:02:05".
		/// </summary>
		public static string FormatTime(int timeSeconds, bool useNotations = false, bool useFullTime = false) {
			var t = System.TimeSpan.FromSeconds(timeSeconds);
			
			var formattedTime = string.Empty;
			if(!useNotations) {
				if(t.Days >= 1) {
					formattedTime = t.Days + "d";
				} else if(t.Hours > 0){
					formattedTime = t.Hours + ":" + t.Minutes.ToString("00");
				} else if(t.TotalSeconds >= 60) {
					formattedTime = t.Minutes + ":" + t.Seconds.ToString("00");
				} else{
					formattedTime = t.Seconds.ToString();
				}
			
			} else {
				// The notation form appends unit labels read through Env, shows days with hours or
				// hours with minutes, and drops seconds once a minute is reached.
				if(t.Days >= 1) {
					formattedTime = t.Days + " " + Env.GetString("LB_TIMER_NOTATION_DAY") + (t.Hours > 0 ? " " + t.Hours + " " + Env.GetString("LB_TIMER_NOTATION_HOUR") : string.Empty);
				} else if(t.TotalSeconds >= 60) {
					if(t.Hours > 0) {
						formattedTime = t.Hours + " " + Env.GetString("LB_TIMER_NOTATION_HOUR") + " " + t.Minutes.ToString("00") + " " + Env.GetString("LB_TIMER_NOTATION_MIN");
					} else {
						formattedTime = t.Minutes + " " + Env.GetString("LB_TIMER_NOTATION_MIN");
					}
				} else{
					formattedTime = t.Seconds + " " + Env.GetString("LB_TIMER_NOTATION_SEC");
				}
			}
			
			if(useFullTime) {
				formattedTime = t.Days.ToString("00") + ":" + t.Hours.ToString("00") + ":" + t.Minutes.ToString("00") + ":" + t.Seconds.ToString("00");
			}
			return formattedTime;
		}

		public string BecameNoTimeSound {
			set {
				becameNoTimeSound = value;
			}
		}

		public string CountdownSound {
			set {
				countdownSound = value;
			}
		}

		public int TimeToPlaySound {
			set {
				timeToPlaySound = value;
			}
		}

		public int TimeToBecomeNoTime {
			set {
				timeToBecomeNoTime = value;
			}
		}

		public int TotalTime {
			set {
				time = value;
				UpdateTime(true);
			}
		}

		public int TimeLeft {
			get {
				return time;
			}
		}

		public bool Started {
			get {
				return timer.Started;
			}
		}

		public bool UseFormatTime {
			set {
				useFormatTime = value;
			}
		}

		public void StartTimer() {
			timer.StartTimer();
			timerPauseTime = Time.time;
		}
		
		public void StopTimer() {
			timer.StopTimer();
			// -1 means no pause to make up, so OnEnable leaves time alone after a stop.
			timerPauseTime = -1;
		}
		
		protected virtual void UpdateTime(bool init) {
			// init forces a background refresh whatever the previous flag, and plays the low-time
			// sound when starting at or below the threshold. Otherwise the flag flips only on
			// crossing: with threshold 10, going from 11 to 10 sets it once and later ticks leave
			// it.
			if((!noTime || init) && time <= timeToBecomeNoTime) {
				noTime = true;
				UpdateBackground();
				if(becameNoTimeSound != null) {
					Env.GetAudioSystem().playGroupSound("sfx", 
						becameNoTimeSound, 1, 1, int.MaxValue, null);
				}
			} else if((noTime || init) && time > timeToBecomeNoTime) {
				noTime = false;
				UpdateBackground();
			}
			
			// Plays on every update at or below timeToPlaySound, so with 5 it sounds at 5, 4, 3,
			// 2, 1 and 0.
			if(time <= timeToPlaySound) {
				if(countdownSound != null) {
					Env.GetAudioSystem().playGroupSound("sfx", 
						countdownSound, 1, 1, int.MaxValue, null);
				}
			}

			text.SetText (useFormatTime ? FormatTime (time) : time.ToString ());
		}
		
		protected virtual void UpdateBackground() {
			if(activeState != null) {
				activeState.SetSpriteIndex(!noTime ? 0 : 1);
			}
			text.color = !noTime ? BLUE : RED;
		}

		private void Awake() {
			timer.SetDelay( 1.0f );
			timer.ActionPerformedWeak += () => {
				// Zero is shown for one full tick before TimeOut: from 1 the next tick shows 0,
				// and the tick after that stops the timer and raises TimeOut.
				if(time > 0) {
					time--;
					UpdateTime(false);
				} else {
					timer.StopTimer();
					if(TimeOut != null) {
						TimeOut();
					}
				}
			};
		}
	}
}
