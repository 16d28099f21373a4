// Stand-in for the store's billing service: every purchase is answered unpaid (PurchaseCanceled);
// only a test's own call to AnswerPaid makes it complete one.
using System;

namespace com.selmeren.billing {
	public class BillingController {
		public static readonly BillingController Instance = new BillingController();

		public event Action<string> PurchaseCompleted;
		public event Action<string> PurchaseCanceled;

		private bool paid;

		/// <summary>For tests only: the next purchase is answered as paid.</summary>
		public void AnswerPaid() {
			paid = true;
		}

		public void PurchaseProduct(string productId) {
			bool complete = paid;
			paid = false;
			if (complete) {
				PurchaseCompleted?.Invoke(productId);
			} else {
				PurchaseCanceled?.Invoke("unpaid: " + productId);
			}
		}
	}
}
