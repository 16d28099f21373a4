using System.Collections.Generic;

namespace com.selmeren.client.data.list
{
	/// <summary>
	/// A piece of client data whose listeners hear each change, in the order they were added.
	/// </summary>
	public class Item
	{
		private ItemListener listener;

		public void addListener(ItemListener l)
		{
			listener = ItemEventMulticaster.add(listener, l);
		}

		public void removeListener(ItemListener l)
		{
			listener = ItemEventMulticaster.remove(listener, l);
		}

		public void fireItemChanged()
		{
			if (listener != null)
			{
				listener.itemChanged(this);
			}
		}
	}

	/// <summary>
	/// A list of items.
	/// </summary>
	public class ItemsList : List<Item>
	{
	}
}
