/*
 * Makes a text segment's label clickable, forwarding each pointer click to the segment's hyperlink
 * handler.
 */
using com.selmeren.client.gui.scripts;
using UnityEngine.EventSystems;
using UnityEngine.UI;

namespace com.selmeren.client.content.chat.textpane.view
{
	public class HyperlinkSegmentViewPhone : TextSegmentViewPhone
	{
		public HyperlinkSegmentViewPhone(TextSegment presenter) : base(presenter)
		{
		}

		public override object Label
		{
			get
			{
				// The base label must be a Graphic, or this cast throws.
				Graphic label = (Graphic) base.Label;
				PointerClickDispatcher dispatcher = label.gameObject.AddComponent<PointerClickDispatcher>();
				dispatcher.OnClick += OnPointerClick;
				return label;
			}
		}

		/// <summary>
		/// The cast throws unless the presenter given to the constructor is a HyperlinkSegment.
		/// </summary>
		void OnPointerClick(PointerEventData eventData)
		{
			((HyperlinkSegment) presenter).OnHyperlinkClick();
		}
	}
}
