/*
 * Drives one lazily created success dialog whose view is told whether a mail address was entered.
 * ShowDialog passes that flag to the view and then shows the dialog, and HideDialog hides the same
 * instance. Reading View builds and initializes a new view when the stored component is null or
 * destroyed.
 */
using com.selmeren.client.content.dialogs.guest.view;
using com.selmeren.util;
using UnityEngine;

namespace com.selmeren.client.content.dialogs.guest {
    public class ForgotPasswordSuccessDialog : AbstractLoginDialogPresenter<IAbstractLoginDialogView> {
        private static ForgotPasswordSuccessDialog instance;
        public ForgotPasswordSuccessDialog() {}

        protected static ForgotPasswordSuccessDialog Instance {
            get {
                return instance ?? (instance = new ForgotPasswordSuccessDialog());
            }
        }

        public void SetMailEntered(bool mailEntered) {
            // Requests the view as IForgotPasswordSuccessDialogView, so the view built in
            // CreateView is expected to offer that interface.
            GetView<IForgotPasswordSuccessDialogView>().SetMailEntered(mailEntered);
        }

        public static void ShowDialog(bool mailEntered) {
            // The flag is set before Show, so the view already holds it when the dialog appears.
            Instance.SetMailEntered(mailEntered);
            Instance.Show();
        }

        public static void HideDialog() {
            Instance.Hide();
        }

        protected override IAbstractLoginDialogView CreateView() {
            return ForgotPasswordSuccessViewPhone.Create(this);
        }

        public override IAbstractLoginDialogView View => GetViewSafely();

        private IAbstractLoginDialogView GetViewSafely() {
            if (((Component)_viewComponent).IsNullOrDestroyed()) {
                _viewComponent = CreateView();
                _viewComponent.Init();
            }
            return _viewComponent;
        }
    }
}
