using System;

namespace velneNex.Umbrella.Patterns.Feeds
{
	/// <summary>
	/// The progress carried by a feed notification: either completed (the value is authoritative),
	/// or still running (transient), with the number of operations that are still pending.
	/// </summary>
	public sealed class FeedProgress : IEquatable<FeedProgress>
	{
		private FeedProgress(int pending)
		{
			Pending = pending;
		}

		/// <summary>
		/// Nothing is pending anymore.
		/// </summary>
		public static FeedProgress Completed { get; } = new FeedProgress(0);

		/// <summary>
		/// One operation is pending, with no known ratio.
		/// </summary>
		public static FeedProgress Indeterminate { get; } = new FeedProgress(1);

		/// <summary>
		/// The number of operations still running.
		/// </summary>
		public int Pending { get; }

		/// <summary>
		/// Adds the pending operations of two progresses; a null side counts as completed.
		/// </summary>
		public static FeedProgress operator +(FeedProgress left, FeedProgress right)
		{
			var pending = (left?.Pending ?? 0) + (right?.Pending ?? 0);
			return pending == 0 ? Completed : pending == 1 ? Indeterminate : new FeedProgress(pending);
		}

		public static bool operator ==(FeedProgress left, FeedProgress right) => left is null ? right is null : left.Equals(right);

		public static bool operator !=(FeedProgress left, FeedProgress right) => !(left == right);

		public bool Equals(FeedProgress other) => other is not null && other.Pending == Pending;

		public override bool Equals(object obj) => Equals(obj as FeedProgress);

		public override int GetHashCode() => Pending;

		public override string ToString() => Pending == 0 ? "Completed" : "Pending(" + Pending + ")";
	}
}
