// Stand-in for the Uno utility libraries: dictionary look-ups that give a default instead of throwing.
using System.Collections.Generic;

namespace Uno.Extensions
{
	public static class DictionaryExtensions
	{
		/// <summary>The value under the key, or <paramref name="defaultValue"/> when the key is missing.</summary>
		public static TValue UnoGetValueOrDefault<TKey, TValue>(this IEnumerable<KeyValuePair<TKey, TValue>> source, TKey key, TValue defaultValue = default(TValue))
		{
			switch (source)
			{
				case null:
					return defaultValue;
				case IDictionary<TKey, TValue> dictionary:
					return dictionary.TryGetValue(key, out var value) ? value : defaultValue;
				case IReadOnlyDictionary<TKey, TValue> readOnly:
					return readOnly.TryGetValue(key, out var readOnlyValue) ? readOnlyValue : defaultValue;
				default:
					foreach (var pair in source)
					{
						if (EqualityComparer<TKey>.Default.Equals(pair.Key, key))
						{
							return pair.Value;
						}
					}
					return defaultValue;
			}
		}
	}
}
