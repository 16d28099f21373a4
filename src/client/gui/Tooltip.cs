/*
 * Shows a text tooltip for a RectTransform once the pointer has rested on it. SetTarget hooks the
 * target's pointer enter and exit through a PointerEnterExitDispatcher. Entering restarts the
 * timer, whose action shows the view at the target and stops the timer; leaving hides the view and
 * stops the timer.
 */
using com.selmeren.client.gui.scripts;
using com.selmeren.client.gui.view;
using com.selmeren.util;
using com.selmeren.util.support;

namespace com.selmeren.client.gui {
	public class Tooltip : SimplePresenter<TooltipView> {
		private Timer timer;
		private UnityEngine.RectTransform target;
		
		public Tooltip(string text, UnityEngine.RectTransform target) : base() {
			timer = new Timer(300, actionPerformed, true);
			SetTarget(target);
			Hide();
			SetText(text);
		}

		protected override TooltipView CreateView(object[] objects) {
			return TooltipView.Create(this);
		}

		public void Show() {
			view.Show(target);
		}

		public void Hide() {
			view.Hide();
		}

		public void SetTarget(UnityEngine.RectTransform target) {
			// Handlers move from the old target to the new one, so an earlier target keeps no
			// subscription; passing null only detaches.
			if(this.target != target) {
				if(this.target != null) {
					this.target.gameObject.GetOrAddComponent<PointerEnterExitDispatcher>().OnEnter -= mouseEntered;
					this.target.gameObject.GetOrAddComponent<PointerEnterExitDispatcher>().OnExit -= mouseExited;
				}

				this.target = target;
				if(target != null) {
					this.target.gameObject.GetOrAddComponent<PointerEnterExitDispatcher>().OnEnter += mouseEntered;
					this.target.gameObject.GetOrAddComponent<PointerEnterExitDispatcher>().OnExit += mouseExited;
				}
			}
		}

		public void SetText(string text) {
			view.SetText(text);
		}

		public void restartTimer() {
			timer.restart();
		}

		/// <summary>
		/// Stopping after the first show makes the tooltip appear once per pointer entry.
		/// </summary>
		private void actionPerformed() {
			Show();
			timer.stop();
		}

		private void mouseEntered(UnityEngine.EventSystems.PointerEventData data) {
			timer.restart();
		}

		private void mouseExited(UnityEngine.EventSystems.PointerEventData data) {
			Hide();
			timer.stop();
		}
	}
}
