/*
 * Base for phone segment views; each subclass supplies its own Label object.
 */
namespace com.selmeren.client.content.chat.textpane.view
{
	public abstract class AbstractSegmentViewPhone : ISegmentView, com.selmeren.util.IView
	{
		public abstract object Label
		{
			get;
		}

		protected AbstractSegmentViewPhone()
		{
		}
	}
}
