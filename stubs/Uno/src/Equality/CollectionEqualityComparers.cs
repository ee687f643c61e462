// Stand-in for the Uno utility libraries: the collection comparers that the generated Equals members call.
using System.Collections.Generic;
using System.Linq;

namespace Uno.Equality
{
	/// <summary>Two collections are equal when they hold equal items in the same order (null equals only null).</summary>
	public sealed class SortedReadonlyCollectionEqualityComparer<TCollection, T> : IEqualityComparer<TCollection>
		where TCollection : IReadOnlyCollection<T>
	{
		public static SortedReadonlyCollectionEqualityComparer<TCollection, T> Default { get; } = new SortedReadonlyCollectionEqualityComparer<TCollection, T>();

		public bool Equals(TCollection x, TCollection y)
		{
			if (ReferenceEquals(x, y))
			{
				return true;
			}
			if (x == null || y == null || x.Count != y.Count)
			{
				return false;
			}
			return x.SequenceEqual(y, EqualityComparer<T>.Default);
		}

		public int GetHashCode(TCollection obj)
		{
			unchecked
			{
				var hash = 17;
				if (obj != null)
				{
					foreach (var item in obj)
					{
						hash = hash * 31 + (item?.GetHashCode() ?? 0);
					}
				}
				return hash;
			}
		}
	}

	/// <summary>Two dictionaries are equal when they hold the same keys with equal values (null equals only null).</summary>
	public sealed class ReadonlyDictionaryEqualityComparer<TDictionary, TKey, TValue> : IEqualityComparer<TDictionary>
		where TDictionary : IReadOnlyDictionary<TKey, TValue>
	{
		public static ReadonlyDictionaryEqualityComparer<TDictionary, TKey, TValue> Default { get; } = new ReadonlyDictionaryEqualityComparer<TDictionary, TKey, TValue>();

		public bool Equals(TDictionary x, TDictionary y)
		{
			if (ReferenceEquals(x, y))
			{
				return true;
			}
			if (x == null || y == null || x.Count != y.Count)
			{
				return false;
			}
			foreach (var pair in x)
			{
				if (!y.TryGetValue(pair.Key, out var other) || !EqualityComparer<TValue>.Default.Equals(pair.Value, other))
				{
					return false;
				}
			}
			return true;
		}

		public int GetHashCode(TDictionary obj) => obj?.Count ?? 0;
	}
}
