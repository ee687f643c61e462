// Stand-in for the Uno utility libraries: lock-free updates of a field holding an immutable value
// (read, compute the new value, swap it in only if the field did not change meanwhile, else retry).
using System;
using System.Collections.Immutable;
using System.Threading;

namespace Uno
{
	public static class Transactional
	{
		/// <summary>Replaces the field's value with <paramref name="updater"/>(current, param); gives the new value.</summary>
		public static T Update<T, TParam>(ref T location, TParam param, Func<T, TParam, T> updater)
			where T : class
		{
			while (true)
			{
				var current = Volatile.Read(ref location);
				var updated = updater(current, param);
				if (ReferenceEquals(Interlocked.CompareExchange(ref location, updated, current), current))
				{
					return updated;
				}
			}
		}

		public static ImmutableList<T> Add<T>(ref ImmutableList<T> list, T item) =>
			Update(ref list, item, (current, i) => (current ?? ImmutableList<T>.Empty).Add(i));

		public static ImmutableList<T> Remove<T>(ref ImmutableList<T> list, T item) =>
			Update(ref list, item, (current, i) => (current ?? ImmutableList<T>.Empty).Remove(i));

		/// <summary>Sets the entry under the key to <paramref name="updater"/>(key, current value or default).</summary>
		public static ImmutableDictionary<TKey, TValue> UpdateItem<TKey, TValue>(ref ImmutableDictionary<TKey, TValue> dictionary, TKey key, Func<TKey, TValue, TValue> updater) =>
			Update(ref dictionary, key, (current, k) =>
			{
				current = current ?? ImmutableDictionary<TKey, TValue>.Empty;
				current.TryGetValue(k, out var value);
				return current.SetItem(k, updater(k, value));
			});
	}
}
