// Stand-in for the Uno utility libraries: a comparer built from a key selector (Uno.Comparison.FuncComparer).
using System;
using System.Collections.Generic;

namespace Uno.Comparison
{
	public static class FuncComparer<T>
	{
		/// <summary>Orders items by the selected key, with the key type's default order.</summary>
		public static IComparer<T> Create<TKey>(Func<T, TKey> keySelector) =>
			Comparer<T>.Create((x, y) => Comparer<TKey>.Default.Compare(keySelector(x), keySelector(y)));
	}
}
