using UnityEngine;

namespace com.selmeren.client.content.dialogs.guest {
    /// <summary>
    /// A guest's dialog: its view is built by CreateView and shown or hidden with its object.
    /// </summary>
    public abstract class AbstractLoginDialogPresenter<TView> where TView : class {
        protected TView _viewComponent;

        protected abstract TView CreateView();

        public virtual TView View => _viewComponent;

        public T GetView<T>() {
            return (T)(object)View;
        }

        public void Show() {
            ((Component)(object)View).gameObject.SetActive(true);
        }

        public void Hide() {
            ((Component)(object)View).gameObject.SetActive(false);
        }
    }
}
