/*
 * Shows an item link as an image of the item's icon, creating a new image on each Label read.
 */
using com.selmeren.util;
using UnityEngine;
using UnityEngine.UI;

namespace com.selmeren.client.content.chat.textpane.view
{
	public class ItemLinkSegmentViewPhone : AbstractSegmentViewPhone
	{
		readonly ItemLinkSegment presenter;

		public ItemLinkSegmentViewPhone(ItemLinkSegment presenter)
		{
			this.presenter = presenter;
		}

		public override object Label
		{
			get
			{
				Image img = GameObjectUtils.CreateWithComponent<Image>(presenter.GetType().Name);
				// A top-left pivot makes the image's position refer to its upper-left corner.
				img.rectTransform.pivot = Pivot2.TopLeft;
				img.sprite = (Sprite) presenter.icon;
				return img;
			}
		}
	}
}
