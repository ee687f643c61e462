/*
 * Checks that switching to a new version raises only the differences, matched by id, and that
 * replaying those events on a copy of the old list rebuilds the new one. Switching again to the
 * same items raises nothing.
 */
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Linq;
using Umbrella.Presentation.Feeds.Collections;
using Xunit;

namespace Tests.PresentationFeeds
{
	public class TrackerObservableCollectionTests
	{
		/// <summary>
		/// Items are the same when their ids match, so (3, "c") and (3, "C") count as one item; the
		/// hash uses only the id to agree with that.
		/// </summary>
		private sealed class ByIdComparer : IEqualityComparer<(int id, string value)>
		{
			public bool Equals((int id, string value) x, (int id, string value) y) => x.id == y.id;

			public int GetHashCode((int id, string value) obj) => obj.id;
		}

		[Fact]
		public void SwitchRaisesOnlyTheChangesAndTheyRebuildTheNewVersion()
		{
			var initial = new[] { (1, "a"), (2, "b"), (3, "c"), (4, "d") };
			using var tracker = new TrackerObservableCollection<(int id, string value)>(initial, new ByIdComparer(), null, null);
			var mirror = initial.ToList();
			var changes = new List<NotifyCollectionChangedEventArgs>();
			// Applies each event to the mirror: a Remove drops the item at OldStartingIndex, and
			// any other action inserts its first new item at NewStartingIndex.
			tracker.CollectionChanged += (s, e) =>
			{
				changes.Add(e);
				if (e.Action == NotifyCollectionChangedAction.Remove)
				{
					mirror.RemoveAt(e.OldStartingIndex);
				}
				else
				{
					mirror.Insert(e.NewStartingIndex, ((int, string))e.NewItems[0]);
				}
			};

			// 2 is gone, 3 changed its value, 5 is new, 1 and 4 are kept as they are.
			var next = new[] { (1, "a"), (3, "C"), (4, "d"), (5, "e") };
			tracker.Switch(next);

			Assert.Equal(next, tracker.ToArray());
			Assert.Equal(next, mirror);
			Assert.DoesNotContain(changes, e => e.Action == NotifyCollectionChangedAction.Remove && ((int, string))e.OldItems[0] == (1, "a"));
			Assert.DoesNotContain(changes, e => e.Action == NotifyCollectionChangedAction.Remove && ((int, string))e.OldItems[0] == (4, "d"));
			Assert.Equal(4, changes.Count); // remove 2, replace 3 (remove + insert), insert 5

			changes.Clear();
			tracker.Switch(next);
			Assert.Empty(changes);
		}
	}
}
