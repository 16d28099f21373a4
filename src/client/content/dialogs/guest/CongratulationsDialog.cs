/*
 * Shows a congratulations dialog through one lazily created presenter. ShowDialog creates the
 * instance on first use and shows it, and PlayNow only hides it. A new view is built and
 * initialized whenever the stored view component is null or its Unity object has been destroyed.
 */
using com.selmeren.client.content.dialogs.guest.view;
using com.selmeren.util;
using UnityEngine;

namespace com.selmeren.client.content.dialogs.guest {
    public class CongratulationsDialog : AbstractLoginDialogPresenter<IAbstractLoginDialogView> {
        private static CongratulationsDialog instance;
        public CongratulationsDialog() {}

        protected static CongratulationsDialog Instance {
            get {
                return instance ?? (instance = new CongratulationsDialog());
            }
        }

        public static void ShowDialog() {
            Instance.Show();
        }

        public void PlayNow() {
            Hide();
        }

        protected override IAbstractLoginDialogView CreateView() {
            return CongratulationsDialogViewPhone.Create(this);
        }

        public override IAbstractLoginDialogView View => GetViewSafely();

        private IAbstractLoginDialogView GetViewSafely() {
            // Casting to Component lets the null-or-destroyed check run on the interface-typed
            // field.
            if (((Component)_viewComponent).IsNullOrDestroyed()) {
                _viewComponent = CreateView();
                // Init runs on each newly created view before it is returned.
                _viewComponent.Init();
            }
            return _viewComponent;
        }
    }
}
