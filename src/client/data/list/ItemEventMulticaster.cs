/*
 * Combines item listeners into a binary tree of readonly nodes, so a single ItemListener reference
 * can pass each itemChanged call on to many listeners. add returns whichever side is non-null, or
 * else a new node. remove compares by reference and rebuilds nodes only along the path that held
 * the removed listener.
 */
namespace com.selmeren.client.data.list
{
	public class ItemEventMulticaster : ItemListener
	{

		private readonly ItemListener first;
		private readonly ItemListener second;

		public ItemEventMulticaster(ItemListener a, ItemListener b)
		{
			this.first = a;
			this.second = b;
		}

		public virtual void itemChanged(Item item)
		{
			// first is notified before second, and an exception thrown by first keeps second from
			// being called.
			first.itemChanged(item);
			second.itemChanged(item);
		}

		public static ItemListener add(ItemListener a, ItemListener b)
		{
			if (a == null)
			{
				return b;
			}
			if (b == null)
			{
				return a;
			}
			return new ItemEventMulticaster(a, b);
		}

		public static ItemListener remove(ItemListener l, ItemListener oldl)
		{
			if (l == oldl || l == null)
			{
				return null;
			}
			if (l is ItemEventMulticaster)
			{
				return ((ItemEventMulticaster)l).remove(oldl);
			}
			return l;
		}

		private ItemListener remove(ItemListener oldl)
		{
			if (oldl == first)
			{
				return second;
			}
			if (oldl == second)
			{
				return first;
			}
			// Neither direct child matches, so search both subtrees; if neither changed, returning
			// this keeps the existing node instead of allocating a copy.
			ItemListener a2 = remove(this.first, oldl);
			ItemListener b2 = remove(this.second, oldl);
			if (a2 == this.first && b2 == this.second)
			{
				return this;
			}
			return add(a2, b2);
		}

		public static bool contains(ItemListener a, ItemListener b)
		{
			if (a is ItemEventMulticaster)
			{
				ItemEventMulticaster m = (ItemEventMulticaster)a;
				return m.first == b || m.second == b || contains(m.first, b) || contains(m.second, b);
			}
			return a == b;
		}
	}

}
