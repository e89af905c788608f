/*
 * Compares two lists and searches a list by a key that a selector takes from each item. Compare
 * sorts items into removed, remained and added by testing membership in the other list. The find
 * methods scan in order and stop at the first item whose key equals the given one under the
 * default equality comparer.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

namespace Facepunch.Extend
{
	public static class List
	{
		/// <summary>
		/// Each item runs a Contains scan of the other list, so cost grows with the product of both
		/// lengths, and duplicates in a are added once per occurrence.
		/// </summary>
		public static void Compare<TListA, TListB, T>(TListA a, TListB b, List<T> added, List<T> removed, List<T> remained) where TListA : IList<T> where TListB : IList<T>
		{
			foreach (T item in a)
			{
				if (!b.Contains(item))
				{
					removed.Add(item);
				}
				else
				{
					remained.Add(item);
				}
			}
			foreach (T item in b)
			{
				if (!a.Contains(item))
				{
					added.Add(item);
				}
			}
		}

		public static TItem FindWith<TItem, TKey>(this List<TItem> list, Func<TItem, TKey> selector, TKey key)
		{
			foreach (TItem titem in list)
			{
				TKey tkey = selector(titem);
				if (EqualityComparer<TKey>.Default.Equals(tkey, key))
				{
					return titem;
				}
			}
			return default(TItem);
		}

		/// <summary>
		/// Returns null when nothing matches, so a miss is not confused with a default struct.
		/// </summary>
		public static TItem? TryFindWith<TItem, TKey>(this List<TItem> list, Func<TItem, TKey> selector, TKey key, IEqualityComparer<TItem> comparer) where TItem : struct
		{
			int num = list.FindIndexWith(selector, key);
			if (num != -1)
			{
				return list[num];
			}
			return null;
		}

		public static int FindIndexWith<TItem, TKey>(this List<TItem> list, Func<TItem, TKey> selector, TKey key)
		{
			for (int i = 0; i < list.Count; i++)
			{
				TKey x = selector(list[i]);
				if (EqualityComparer<TKey>.Default.Equals(x, key))
				{
					return i;
				}
			}
			return -1;
		}
	}
}
