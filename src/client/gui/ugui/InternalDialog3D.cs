using UnityEngine;

namespace com.selmeren.client.gui.ugui {
	/// <summary>
	/// A dialog inside the client's window: shown and hidden with its object.
	/// </summary>
	public class InternalDialog3D : MonoBehaviour {
		public void Show() {
			gameObject.SetActive(true);
		}

		public void Hide() {
			gameObject.SetActive(false);
		}

		public void HideAndDispose() {
			Hide();
			Destroy(gameObject);
		}

		/// <summary>Whether the dialog's hot key may hide it.</summary>
		public virtual bool CanHideByHotKey() {
			return false;
		}
	}
}
