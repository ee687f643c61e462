namespace Umbrella.Feeds.Building
{
	using System.Threading;

	public static class FeedStoreId
	{
		private static long _count;

		/// <summary>
		/// <see cref="IFeed.Id"/> of a transient feed
		/// </summary>
		internal static long Dynamic { get; } = -1; // We could create one id per "dynamic feed", but it's easier to report only one for all, because in practice, it should have no impact.

		/// <summary>
		/// Atomic across threads; ids start at 1, so they never equal Dynamic's -1.
		/// </summary>
		public static long Next()
			=> Interlocked.Increment(ref _count);
	}
}
