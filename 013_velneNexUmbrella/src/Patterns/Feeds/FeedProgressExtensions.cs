using Uno;
using Uno.Disposables;

namespace velneNex.Umbrella.Patterns.Feeds
{
	public static class FeedProgressExtensions
	{
		/// <summary>
		/// Tells if this progress is for a transient feed.
		/// </summary>
		public static bool IsTransient(this FeedProgress progress) => progress != FeedProgress.Completed;
	}
}
