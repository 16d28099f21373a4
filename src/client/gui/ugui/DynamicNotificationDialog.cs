/*
 * Dialog with a web image and proceed and close buttons, in two modes. Create runs Init, the
 * default mode, where proceed may open the coins wallet and both buttons hide and dispose.
 * SetupTimedPromotion, called after Create, turns it into a purchase offer: it replaces the
 * proceed action with a purchase of the product and subscribes to billing results, which report
 * through the given callbacks and close the dialog.
 */
using com.selmeren.client.content.dialogs.wallet;
using com.selmeren.client.gui.view.promotions;
using com.selmeren.client.data.promotion;
using com.selmeren.billing;
using com.selmeren.util;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Events;
using System;

namespace com.selmeren.client.gui.ugui {
	public class DynamicNotificationDialog : InternalDialog3D {
		[SerializeField]
		ManagedImageWeb image;

		[SerializeField]
		Button proceed;

		[SerializeField]
		Button close;
		
		[SerializeField]
		TimedPromotion timedPromotion;
		
		private Action OnBuyStatus;
		private Action OnAbortStatus;

		private bool canHideByHotKey;
		
		public static DynamicNotificationDialog Create() {
			var dialog = Env.GetPrefab2<DynamicNotificationDialog>("DynamicNotificationDialog");
			dialog.Init();
			return dialog;
		}

		private void Init() {
			canHideByHotKey = true;
			timedPromotion.gameObject.SetActive(false);
			
			proceed.SetText(Env.GetString ("LB_DYNAMIC_NOTIFICATION_BUTTON"));

			image.SetURL (Env.GetString("DYNAMIC_NOTIFICATION_IMAGE_URL"));
			
			proceed.onClick.AddListener(() => {
				if(Env.GetBoolean("ENABLE_DYNAMIC_NOTIFICATION_WALLET_ACTION")) {
					Env.GetClient().ShowWalletDialog(false, false, WalletDialog.dialogs.COINS);
				}
				HideAndDispose();
			});

			close.onClick.AddListener(() => {
				HideAndDispose();
			});
		}

		public void SetupTimedPromotion(long remainingTime, string productID, 
		                                string imageURL, string price, string virtualCurrency, 
		                                string buttonText, Action OnForwardStatus, Action OnDeclineStatus, Action OnBuyStatus, Action OnAbortStatus) {
			canHideByHotKey = false;
			this.OnBuyStatus = OnBuyStatus;
			this.OnAbortStatus = OnAbortStatus;

			// Only proceed listeners are cleared; close keeps its Init handler, so closing still
			// hides and disposes and then runs OnDeclineStatus.
			proceed.onClick.RemoveAllListeners();
			
			image.SetURL (imageURL);
			timedPromotion.Price = price;
			timedPromotion.VirtualCurrency = virtualCurrency;

			proceed.SetText(buttonText);
			proceed.onClick.AddListener(() => {
				// The button is made non-interactable before the purchase starts, so it cannot be
				// clicked again while the dialog is open.
				proceed.interactable = false;
				OnForwardStatus();
				PromotionsManager.SavePendingPromotion(productID);
				BillingController.Instance.PurchaseProduct(productID);
			});

			close.onClick.AddListener(() => {
				OnDeclineStatus();
			});

			timedPromotion.Activate(remainingTime);

			BillingController.Instance.PurchaseCompleted += OnPurchaseCompleted;
			BillingController.Instance.PurchaseCanceled += OnPurchaseCanceled;
		}

		/// <summary>
		/// Runs for every PurchaseCompleted raised while subscribed, whatever the product id; the
		/// callbacks are invoked without a null check, so they must be non-null.
		/// </summary>
		private void OnPurchaseCompleted(string productId) {
			OnBuyStatus();
			HideAndDispose();
		}

		private void OnPurchaseCanceled(string error) {
			OnAbortStatus();
			HideAndDispose();
		}

		/// <summary>
		/// Unsubscribing from the billing events means a destroyed dialog receives no further
		/// results.
		/// </summary>
		void OnDestroy() {
			BillingController.Instance.PurchaseCompleted -= OnPurchaseCompleted;
			BillingController.Instance.PurchaseCanceled -= OnPurchaseCanceled;
		}
		
		public override bool CanHideByHotKey() {
			return canHideByHotKey;
		}
	}
}
