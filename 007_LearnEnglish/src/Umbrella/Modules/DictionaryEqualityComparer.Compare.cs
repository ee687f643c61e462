using System.Collections.Generic;

namespace Umbrella.Modules.Application
{
	/// <summary>
	/// The comparison half of DictionaryEqualityComparer, in the manner of its collection siblings: null counts as empty
	/// when _nullIsEmpty is set; two dictionaries are equal when they hold the same keys with values equal by
	/// _valueComparer; the hash is the count.
	/// </summary>
	public partial class DictionaryEqualityComparer<TDict, TKey, TValue>
	{
		public bool Equals(TDict x, TDict y)
		{
			if (x == null || y == null)
			{
				return _nullIsEmpty
					? (x == null || x.Count == 0) && (y == null || y.Count == 0)
					: x == null && y == null;
			}

			if (x.Count != y.Count)
			{
				return false;
			}

			foreach (var pair in x)
			{
				if (!y.TryGetValue(pair.Key, out var value) || !_valueComparer.Equals(pair.Value, value))
				{
					return false;
				}
			}

			return true;
		}

		public int GetHashCode(TDict obj)
		{
			return (obj != null) ? obj.Count : 0;
		}
	}
}
