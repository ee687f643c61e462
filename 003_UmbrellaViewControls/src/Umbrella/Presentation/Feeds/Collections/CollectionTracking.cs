using System;
using System.Collections.Generic;
using System.Linq;

namespace Umbrella.Presentation.Feeds.Collections
{
	/// <summary>
	/// Turns one version of a list into the next as removals and insertions. Items with the same
	/// key are the same item; a moved item, or one whose value changed, is removed and inserted
	/// again at its new place.
	/// </summary>
	internal static class CollectionTracking
	{
		/// <summary>
		/// Calls <paramref name="remove"/> and <paramref name="insert"/> (indexes in the list as it
		/// is at the time of the call) until <paramref name="current"/> equals <paramref name="target"/>.
		/// </summary>
		public static void Track<T>(Func<IReadOnlyList<T>> current, IReadOnlyList<T> target, IEqualityComparer<T> keyComparer, IEqualityComparer<T> valueComparer, Action<int> remove, Action<int, T> insert)
		{
			// Items whose key is gone are removed first, from the end so indexes stay valid.
			for (var i = current().Count - 1; i >= 0; i--)
			{
				var item = current()[i];
				if (!target.Any(t => keyComparer.Equals(t, item)))
				{
					remove(i);
				}
			}

			for (var i = 0; i < target.Count; i++)
			{
				var items = current();
				var wanted = target[i];
				var found = -1;
				for (var j = i; j < items.Count; j++)
				{
					if (keyComparer.Equals(items[j], wanted))
					{
						found = j;
						break;
					}
				}

				if (found == i && valueComparer.Equals(items[i], wanted))
				{
					continue;
				}
				if (found >= 0)
				{
					remove(found);
				}
				insert(i, wanted);
			}

			for (var i = current().Count - 1; i >= target.Count; i--)
			{
				remove(i);
			}
		}

		/// <summary>
		/// The number of removals and insertions <see cref="Track"/> makes.
		/// </summary>
		public static int CountChanges<T>(IReadOnlyList<T> current, IReadOnlyList<T> target, IEqualityComparer<T> keyComparer, IEqualityComparer<T> valueComparer)
		{
			var copy = current.ToList();
			var count = 0;
			Track(() => copy, target, keyComparer, valueComparer, i => { copy.RemoveAt(i); count++; }, (i, item) => { copy.Insert(i, item); count++; });
			return count;
		}
	}
}
