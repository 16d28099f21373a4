/*
 * Extension methods that let Dictionary and List lookups return defaults instead of throwing, and
 * add indexed access, value search and set-bit counting. The methods share no state and need no
 * call order. Dictionary lookups with a null key return default or false without reaching the
 * dictionary.
 */
using System;
using System.Collections;
using System.Collections.Generic;

namespace com.selmeren.util.support {

	public static class CollectionsExtensions {

		public static TValue Get<TKey, TValue> (this Dictionary<TKey, TValue> dict, TKey key)
		{
			if (key == null) {
				return default (TValue);
			}
			TValue val;
			dict.TryGetValue (key, out val);
			return val;
		}

		public static TValue Put<TKey, TValue> (this Dictionary<TKey, TValue> dict, TKey key, TValue value)
		{
			// Returns the value this write replaces, or default when the key is new, so a new key
			// looks the same as one that held default.
			TValue prev = default(TValue);
			if(dict.ContainsKey(key)) {
				prev = dict [key];
			}
			dict [key] = value;
			return prev;
		}

		public static bool RemoveSafe<TKey, TValue> (this Dictionary<TKey, TValue> dict, TKey key)
		{
			if(key == null) {
				return false;
			}
			return dict.Remove (key);
		}

		public static bool IsEmpty<T> (this ICollection<T> collection)
		{
			return (collection.Count == 0);
		}

		public static T Get<T> (this LinkedList<T> list, int index)
		{
			if (index < 0 || index >= list.Count) {
				throw new IndexOutOfRangeException ("Index: " + index + ", Size: " + list.Count);
			}
			// Walks from the nearer end: with Count 10, index 7 is not below 5, so the walk starts
			// at Last and steps back twice.
			bool fromHead = index < (list.Count >> 1);
			LinkedListNode<T> node = fromHead ? list.First : list.Last;
			if (fromHead) {
				for (int i = 0; i < index; i++) {
					node = node.Next;
				}
			} else {
				for(int i = list.Count - 1; i > index; i--) {
					node = node.Previous;
				}
			}
			return node.Value;
		}

		public static TValue Get<TValue> (this List<TValue> list, int index)
		{
			TValue value = default(TValue);
			if (index >= 0 && index < list.Count) {
				value = list [index];
			}
			return value;
		}

		public static TValue GetLast<TValue> (this List<TValue> list)
		{
			return list [list.Count - 1];
		}

		public static int IndexOf<T> (this LinkedList<T> list, System.Object o)
		{
			int index = 0;
			// A null o is handled apart because o.Equals cannot be called on null.
			if (o == null) {
				for (LinkedListNode<T> node = list.First; node != null; node = node.Next) {
					if (node.Value == null) {
						return index;
					}
					index++;
				}
			} else {
				for (LinkedListNode<T> node = list.First; node != null; node = node.Next) {
					if (o.Equals (node.Value)) {
						return index;
					}
					index++;
				}
			}
			// -1 means nothing matched, including on an empty list.
			return -1;
		}

		public static int Cardinality (this BitArray bitArray)
		{
			int cnt = 0;
			// An empty array gives 0.
			for (int i = 0; i < bitArray.Count; i++){
				if (bitArray [i]) {
					cnt++;
				}
			}
			return cnt;
		}
	}
}
