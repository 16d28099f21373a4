namespace com.selmeren.client.data.list
{
	/// <summary>
	/// Hears each change of an item.
	/// </summary>
	public interface ItemListener
	{
		void itemChanged(Item item);
	}

	/// <summary>
	/// Hears each change of a list of items.
	/// </summary>
	public interface ListListener
	{
		void listChanged(ItemsList list);
	}
}
