using System.Collections.Generic;
using com.selmeren.client.data.list;
using com.selmeren.util.support;
using Xunit;

public class SupportTests {
	class Recorder : ItemListener, ListListener {
		readonly List<string> log;
		readonly string name;

		public Recorder(List<string> log, string name) {
			this.log = log;
			this.name = name;
		}

		public void itemChanged(Item item) {
			log.Add(name);
		}

		public void listChanged(ItemsList list) {
			log.Add(name);
		}
	}

	[Fact]
	public void ItemListenersHearChangesInOrderAndRemovalKeepsTheRest() {
		var log = new List<string>();
		var item = new Item();
		var l = new List<Recorder>();
		for (int i = 0; i < 4; i++) {
			l.Add(new Recorder(log, "l" + i));
			item.addListener(l[i]);
		}
		item.fireItemChanged();
		Assert.Equal(new[] { "l0", "l1", "l2", "l3" }, log);
		// Removing a middle, the last and then the first listener must leave only l2 registered.
		item.removeListener(l[1]);
		item.removeListener(l[3]);
		item.removeListener(l[0]);
		log.Clear();
		item.fireItemChanged();
		Assert.Equal(new[] { "l2" }, log);
	}

	[Fact]
	public void ListListenerChainRemovesAtAnyDepthAndFindsMembers() {
		var log = new List<string>();
		ListListener a = new Recorder(log, "a"), b = new Recorder(log, "b"), c = new Recorder(log, "c"), d = new Recorder(log, "d");
		// Nesting the adds puts b below the top of the chain, so its removal is tested at depth.
		ListListener chain = ListEventMulticaster.add(ListEventMulticaster.add(ListEventMulticaster.add(a, b), c), d);
		Assert.True(ListEventMulticaster.contains(chain, a));
		chain = ListEventMulticaster.remove(chain, b);
		Assert.False(ListEventMulticaster.contains(chain, b));
		// Removing a listener that is not in the chain returns the same chain instance.
		Assert.Same(chain, ListEventMulticaster.remove(chain, b));
		chain.listChanged(new ItemsList());
		Assert.Equal(new[] { "a", "c", "d" }, log);
		Assert.True(ItemEventMulticaster.contains(ItemEventMulticaster.add(null, (ItemListener)a), (ItemListener)a));
	}

	[Fact]
	public void IntegerFormatGroupsAndPadsIntegerDigits() {
		NumberFormat f = NumberFormat.getIntegerInstance();
		f.setGroupingUsed(false);
		Assert.Equal("1234567", f.format(1234567));
		f.setGroupingUsed(true);
		Assert.Equal("1,234,567", f.format(1234567));
		NumberFormat padded = NumberFormat.getIntegerInstance();
		padded.setMinimumIntegerDigits(3);
		Assert.Equal("007", padded.format(7L));
		Assert.Equal("1,234", NumberFormat.getIntegerInstance().format(1234));
	}

	[Fact]
	public void TokenizerSplitsWithAndWithoutDelimiters() {
		// Leading spaces and runs of delimiters yield no empty tokens, so there are three tokens
		// in all.
		var t = new StringTokenizer("  a,b  c", " ,");
		Assert.Equal(3, t.countTokens());
		Assert.Equal("a", t.nextToken());
		Assert.Equal("b", t.nextToken());
		Assert.True(t.hasMoreTokens());
		Assert.Equal("c", t.nextToken());
		Assert.False(t.hasMoreTokens());
		Assert.Throws<System.IndexOutOfRangeException>(() => t.nextToken());
		// With the third argument true, delimiters come back as tokens, so "a=b" counts three.
		var d = new StringTokenizer("a=b", "=", true);
		Assert.Equal(3, d.countTokens());
		Assert.Equal(new[] { "a", "=", "b" }, new[] { d.nextToken(), d.nextToken(), d.nextToken() });
	}

	[Fact]
	public void CollectionHelpersBehaveAsTheirJavaCounterparts() {
		var dict = new Dictionary<string, int> { { "a", 1 } };
		Assert.Equal(1, dict.Put("a", 2));
		// A null key reads as the default 0, and removing it returns false, instead of throwing.
		Assert.Equal(0, dict.Get((string)null));
		Assert.False(dict.RemoveSafe(null));
		var linked = new LinkedList<string>(new[] { "x", "y", "z", null, "w" });
		Assert.Equal("z", linked.Get(2));
		Assert.Equal("w", linked.Get(4));
		Assert.Equal(3, linked.IndexOf(null));
		Assert.Equal(-1, linked.IndexOf("q"));
		// Reading past the end yields null rather than throwing.
		Assert.Null(new List<string>().Get(3));
		Assert.Equal(2, new System.Collections.BitArray(new[] { true, false, true }).Cardinality());
	}
}
