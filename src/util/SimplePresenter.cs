namespace com.selmeren.util
{
    /// <summary>
    /// A presenter that builds its view when it is made.
    /// </summary>
    public abstract class SimplePresenter<TView>
    {
        protected TView view;

        protected SimplePresenter(params object[] objects)
        {
            view = CreateView(objects);
        }

        protected abstract TView CreateView(object[] objects);
    }
}
