/*
 * Phone views of two guest dialogs. Each view is made from its prefab by a static Create that also
 * stores the presenter its buttons will call. Create must run before Init, because Init wires the
 * buttons to that presenter. The forgot-password view also switches between its mail and no-mail
 * messages.
 */
using UnityEngine;
using UnityEngine.UI;

namespace com.selmeren.client.content.dialogs.guest.view {
    public interface IAbstractLoginDialogView {
        void Init();
    }

    public interface IForgotPasswordSuccessDialogView {
        void SetMailEntered(bool mailEntered);
    }

    /// <summary>
    /// Welcomes a newly registered guest; its button starts playing.
    /// </summary>
    public class CongratulationsDialogViewPhone : MonoBehaviour, IAbstractLoginDialogView {
        [SerializeField] Button playNow;
        private CongratulationsDialog presenter;

        public static CongratulationsDialogViewPhone Create(CongratulationsDialog presenter) {
            var view = Env.GetPrefab2<CongratulationsDialogViewPhone>("CongratulationsDialogViewPhone");
            // The presenter is set only after the prefab is instantiated, and Init depends on it
            // being there.
            view.presenter = presenter;
            return view;
        }

        public void Init() {
            // Clearing the listeners first means that calling Init a second time does not add a
            // second click handler.
            playNow.onClick.RemoveAllListeners();
            playNow.onClick.AddListener(presenter.PlayNow);
        }
    }

    /// <summary>
    /// Tells a guest that the new password is on its way, by mail when one was entered.
    /// </summary>
    public class ForgotPasswordSuccessViewPhone : MonoBehaviour, IAbstractLoginDialogView, IForgotPasswordSuccessDialogView {
        [SerializeField] GameObject mailEntered;
        [SerializeField] GameObject noMailEntered;
        [SerializeField] Button close;
        private ForgotPasswordSuccessDialog presenter;

        public static ForgotPasswordSuccessViewPhone Create(ForgotPasswordSuccessDialog presenter) {
            var view = Env.GetPrefab2<ForgotPasswordSuccessViewPhone>("ForgotPasswordSuccessViewPhone");
            view.presenter = presenter;
            return view;
        }

        public void Init() {
            // This works the same way as the play button: clear, then add, so each click calls
            // Hide once.
            close.onClick.RemoveAllListeners();
            close.onClick.AddListener(presenter.Hide);
        }

        public void SetMailEntered(bool entered) {
            // The two objects always have opposite states: true shows only the mail message and
            // false shows only the other.
            mailEntered.SetActive(entered);
            noMailEntered.SetActive(!entered);
        }
    }
}
