using System;
using System.Reactive;
using System.Reactive.Linq;
using System.Reactive.Threading.Tasks;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Threading.Tasks;
using Uno;
using velneNex.Umbrella.Patterns.Feeds.Diagnostics;

namespace velneNex.Umbrella.Patterns.Feeds
{
	/// <summary>
	/// How a feed is read as an observable sequence.
	/// </summary>
	public enum FeedAccessMode
	{
		/// <summary>
		/// Each value the feed settles on (its transient values skipped), for as long as the subscription lasts.
		/// </summary>
		ContinuousReadingFromNonVolatile,
	}

	/// <summary>
	/// The operators of the feeds of a single value.
	/// </summary>
	public static class FeedExtensions
	{
		/// <summary>
		/// How <see cref="ToObservable"/> turns the notifications into values.
		/// </summary>
		[Flags]
		public enum FeedToObservableOptions
		{
			/// <summary>
			/// Every authoritative value (None gives the default value).
			/// </summary>
			None = 0,

			/// <summary>
			/// Skips the notifications which have no value yet (initial) and the transient ones.
			/// </summary>
			SkipLatestInitialOrUpdate = 1,
		}

		/// <summary>
		/// The values of a feed read with the given access mode; errors are given to <paramref name="onError"/> and skipped.
		/// </summary>
		public static IObservable<T> ToObservable<T>(this Feed<T> feed, FeedAccessMode mode, Action<Exception> onError = null)
			=> feed.ToObservable(FeedToObservableOptions.SkipLatestInitialOrUpdate, onError);

		/// <summary>
		/// Subscribes to the notifications of a feed.
		/// </summary>
		public static IObservable<IFeedNotification<T>> GetAndObserveNotifications<T>(this Feed<T> feed, IProgressReporter progressReporter = null)
			=> ((IFeed<T>)feed).GetAndObserveNotifications(progressReporter);

		/// <summary>
		/// The values of a feed (None gives the default value); errors are given to <paramref name="onError"/> and skipped.
		/// </summary>
		public static IObservable<T> ToObservable<T>(this Feed<T> feed, FeedToObservableOptions options = FeedToObservableOptions.None, Action<Exception> onError = null)
			=> ((IFeed<T>)feed)
				.GetAndObserveNotifications(null)
				.Do(n => { if (n.Error != null) onError?.Invoke(n.Error); })
				.Where(n => n.Data != null && n.Error == null && (!options.HasFlag(FeedToObservableOptions.SkipLatestInitialOrUpdate) || !n.IsTransient()))
				.Select(n => n.Data.SomeOrDefault());

		/// <summary>
		/// Keeps the values of a feed which match the predicate; the others give None.
		/// </summary>
		public static Feed<T> Where<T>(this Feed<T> feed, Func<T, bool> predicate, [CallerMemberName] string name = null, [CallerFilePath] string fileName = null, [CallerLineNumber] int lineNumber = 0)
			=> new WhereFeed<T>(FeedMetadata.Capture(fileName, lineNumber, name), feed, predicate);

		/// <summary>
		/// The feed of the output for a fixed input value.
		/// </summary>
		public static Feed<TOut> With<TIn, TOut>(this Feed<TIn, TOut> feed, TIn value, [CallerMemberName] string name = null, [CallerFilePath] string fileName = null, [CallerLineNumber] int lineNumber = 0)
			=> feed.With(Sources.ConstantFeed.Create(value, feed.Input.Scheduler, fileName, lineNumber), RefreshMode.Default, name, fileName, lineNumber);

		/// <summary>
		/// Passes the values of a feed on, but not the refreshes asked of it (its sources are not refreshed with it).
		/// </summary>
		public static Feed<T> BlockRefresh<T>(this Feed<T> feed, [CallerFilePath] string fileName = null, [CallerLineNumber] int lineNumber = 0)
			=> new LegacyBlockRefreshFeed<T>(feed, fileName, lineNumber);

		/// <summary>
		/// Refreshes the feed (and the feeds it comes from) each time the signal has a value, when the feed can be refreshed.
		/// </summary>
		public static bool TryRegisterRefresh(this IFeed feed, Feed<Unit> signal) => feed is IRefreshableFeed refreshable && refreshable.RegisterRefresh(signal);
	}
}
