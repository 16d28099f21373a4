using UnityEngine;

namespace com.selmeren.client.content.chat.textpane
{
	/// <summary>
	/// A piece of a chat line: plain text.
	/// </summary>
	public class TextSegment
	{
		public readonly string text;

		public TextSegment(string text)
		{
			this.text = text;
		}
	}

	/// <summary>
	/// Text that links to a web address.
	/// </summary>
	public class HyperlinkSegment : TextSegment
	{
		public readonly string url;

		public HyperlinkSegment(string text, string url) : base(text)
		{
			this.url = url;
		}

		public void OnHyperlinkClick()
		{
			Application.OpenURL(url);
		}
	}

	/// <summary>
	/// An item shown by its icon.
	/// </summary>
	public class ItemLinkSegment : TextSegment
	{
		public readonly object icon;

		public ItemLinkSegment(string text, object icon) : base(text)
		{
			this.icon = icon;
		}
	}
}
