using System.Reactive;
using System.Reflection;
using System.Runtime.CompilerServices;
using Uno;
using velneNex.Umbrella.Patterns.Feeds;

namespace velneNex.Umbrella.Presentation.Feeds.Commands
{
	/// <summary>
	/// Builds the commands that act on a feed, through <see cref="FeedToActiveCommandAdapter{TParam}"/>.
	/// </summary>
	public static class ActiveCommandToFeedAdapter
	{
		/// <summary>
		/// A command whose execution refreshes <paramref name="feed"/> and completes once the refresh has propagated.
		/// </summary>
		public static FeedToActiveCommandAdapter<Unit> CreateRefresh<T>(
			IFeed<T> feed,
			FuncAsync<object, bool> onExecuting = null,
			ActionAsync<object> onExecuted = null,
			ActionAsync<object, Option<T>> onExecutedWithResult = null,
			[CallerFilePath] string fileName = null,
			[CallerLineNumber] int lineNumber = 0)
		{
			return FeedToActiveCommandAdapter<Unit>.CreateRefresh(feed, fileName, lineNumber, onExecuting, onExecuted, onExecutedWithResult);
		}

		/// <summary>
		/// The same for a feed known only as <see cref="IFeed"/>: its <see cref="IFeed.ValueType"/> gives the value type.
		/// </summary>
		public static FeedToActiveCommandAdapter<Unit> CreateRefresh(IFeed feed, [CallerFilePath] string fileName = null, [CallerLineNumber] int lineNumber = 0)
		{
			return (FeedToActiveCommandAdapter<Unit>)typeof(ActiveCommandToFeedAdapter)
				.GetMethod(nameof(CreateTypedRefresh), BindingFlags.NonPublic | BindingFlags.Static)
				.MakeGenericMethod(feed.ValueType)
				.Invoke(null, new object[] { feed, fileName, lineNumber });
		}

		private static FeedToActiveCommandAdapter<Unit> CreateTypedRefresh<T>(IFeed feed, string fileName, int lineNumber)
		{
			return CreateRefresh((IFeed<T>)feed, fileName: fileName, lineNumber: lineNumber);
		}
	}
}
