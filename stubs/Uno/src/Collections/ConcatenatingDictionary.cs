// Stand-in for the Uno utility libraries: a string dictionary where setting (or adding) a key that already has a value
// joins the two values with a separator instead of replacing the first (repeated query parameters).
using System.Collections;
using System.Collections.Generic;

namespace Uno.Collections
{
	public class ConcatenatingDictionary : IDictionary<string, string>
	{
		private readonly Dictionary<string, string> _inner = new Dictionary<string, string>();
		private readonly char _separator;

		public ConcatenatingDictionary(char separator)
		{
			_separator = separator;
		}

		public string this[string key]
		{
			get => _inner[key];
			set => _inner[key] = _inner.TryGetValue(key, out var existing) ? existing + _separator + value : value;
		}

		public ICollection<string> Keys => _inner.Keys;

		public ICollection<string> Values => _inner.Values;

		public int Count => _inner.Count;

		public bool IsReadOnly => false;

		public void Add(string key, string value) => this[key] = value;

		public void Add(KeyValuePair<string, string> item) => this[item.Key] = item.Value;

		public void Clear() => _inner.Clear();

		public bool Contains(KeyValuePair<string, string> item) => ((ICollection<KeyValuePair<string, string>>)_inner).Contains(item);

		public bool ContainsKey(string key) => _inner.ContainsKey(key);

		public void CopyTo(KeyValuePair<string, string>[] array, int arrayIndex) => ((ICollection<KeyValuePair<string, string>>)_inner).CopyTo(array, arrayIndex);

		public IEnumerator<KeyValuePair<string, string>> GetEnumerator() => _inner.GetEnumerator();

		public bool Remove(string key) => _inner.Remove(key);

		public bool Remove(KeyValuePair<string, string> item) => ((ICollection<KeyValuePair<string, string>>)_inner).Remove(item);

		public bool TryGetValue(string key, out string value) => _inner.TryGetValue(key, out value);

		IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
	}
}
