using com.selmeren.util;
using UnityEngine.UI;

namespace com.selmeren.client.content.chat.textpane.view
{
	/// <summary>
	/// A segment's view: what the chat line shows for it.
	/// </summary>
	public interface ISegmentView
	{
		object Label { get; }
	}

	public class TextSegmentViewPhone : AbstractSegmentViewPhone
	{
		protected readonly TextSegment presenter;

		public TextSegmentViewPhone(TextSegment presenter)
		{
			this.presenter = presenter;
		}

		/// <summary>
		/// A new text label showing the segment's text.
		/// </summary>
		public override object Label
		{
			get
			{
				Text label = GameObjectUtils.CreateWithComponent<Text>(presenter.GetType().Name);
				label.text = presenter.text;
				return label;
			}
		}
	}
}
