/*
 * Combines list listeners into a binary tree of readonly nodes, so one ListListener field can pass
 * each listChanged call on to many listeners. add skips a null side. remove matches by reference
 * and returns null once the last listener is gone.
 */
namespace com.selmeren.client.data.list
{
	public class ListEventMulticaster : ListListener
	{

		private readonly ListListener first;
		private readonly ListListener second;

		public ListEventMulticaster(ListListener a, ListListener b)
		{
			this.first = a;
			this.second = b;
		}

		public virtual void listChanged(ItemsList list)
		{
			// Calls go in order, first before second.
			first.listChanged(list);
			second.listChanged(list);
		}

		public static ListListener add(ListListener a, ListListener b)
		{
			if (a == null)
			{
				return b;
			}
			if (b == null)
			{
				return a;
			}
			return new ListEventMulticaster(a, b);
		}

		public static ListListener remove(ListListener l, ListListener oldl)
		{
			if (l == oldl || l == null)
			{
				return null;
			}
			if (l is ListEventMulticaster)
			{
				return ((ListEventMulticaster)l).remove(oldl);
			}
			return l;
		}

		private ListListener remove(ListListener oldl)
		{
			if (oldl == first)
			{
				return second;
			}
			if (oldl == second)
			{
				return first;
			}
			ListListener a2 = remove(this.first, oldl);
			ListListener b2 = remove(this.second, oldl);
			// Both subtrees are unchanged when oldl was not found, so the same node is returned.
			if (a2 == this.first && b2 == this.second)
			{
				return this;
			}
			return add(a2, b2);
		}

		public static bool contains(ListListener a, ListListener b)
		{
			if (a is ListEventMulticaster)
			{
				ListEventMulticaster m = (ListEventMulticaster)a;
				// Walks the whole tree, comparing by reference rather than Equals.
				return m.first == b || m.second == b || contains(m.first, b) || contains(m.second, b);
			}
			return a == b;
		}
	}

}
