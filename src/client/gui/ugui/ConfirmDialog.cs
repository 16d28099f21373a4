/*
 * Reusable confirm dialog with a message and two labelled buttons; each button hides the dialog
 * and then runs its optional callback.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Events;
using TMPro;

namespace com.selmeren.client.gui.ugui {
	public class ConfirmDialog : InternalDialog3D {
		[SerializeField]
		Button okButton;

		[SerializeField]
		Button cancelButton;
		
		[SerializeField]
		Text label;

		[SerializeField]
		TextMeshProUGUI okButtonlabel;

		[SerializeField]
		TextMeshProUGUI cancelButtonlabel;
		
		public static ConfirmDialog Create() {
			// The prefab is activated here, so callers get an active dialog for Show.
			var dialog = Env.GetPrefab2<ConfirmDialog>("ConfirmDialog");
			dialog.gameObject.SetActive(true);
			return dialog;
		}

		public void Show(UnityAction ok, UnityAction cancel, string label, string okLabel, string cancelLabel) {
			// Clears listeners left by any earlier Show, so callbacks from a previous use never
			// run again.
			Reset();
			this.label.text = label;
			okButtonlabel.text = okLabel;
			cancelButtonlabel.text = cancelLabel;
			okButton.onClick.AddListener(Hide);
			if(ok != null)
				okButton.onClick.AddListener(ok);
			cancelButton.onClick.AddListener(Hide);
			if(cancel != null)
				cancelButton.onClick.AddListener(cancel);
			Show();
		}

		private void Reset() {
			okButton.onClick.RemoveAllListeners();
			cancelButton.onClick.RemoveAllListeners();
		}
		
		public override bool CanHideByHotKey() {
			return true;
		}
	}
}
