namespace com.selmeren.util
{
    /// <summary>
    /// Marks a view of a presenter.
    /// </summary>
    public interface IView
    {
    }
}
