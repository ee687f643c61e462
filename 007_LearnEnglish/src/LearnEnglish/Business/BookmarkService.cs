/*
 * Stores the list of bookmarked lesson ids through the persistence service and exposes it as lazy
 * feeds for reading and intents for adding or removing an id. Each feed and intent is built
 * statically from a factory that receives the owning service as "that". InitializeFeedsOverride
 * hands this instance to every property through SetOwner, so the factories can reach its injected
 * services. The constructor runs Initialize once, moving the feed store from New to Initialized
 * and choosing its scheduler. Dispose moves it to Disposed and disposes each feed and intent at
 * most once.
 */
#pragma warning disable 1591 // Ignore missing XML comments
using System;
using System.ComponentModel;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Threading;
using Windows.ApplicationModel.Contacts;
using Microsoft.Extensions.Logging;
using velneNex.Umbrella;
using velneNex.Umbrella.Concurrency;
using velneNex.Umbrella.Import;
using velneNex.Umbrella.Origami;
using velneNex.Umbrella.Creation;
using velneNex.Umbrella.Logging;
using velneNex.Umbrella.Presentation;
using velneNex.Umbrella.Presentation.Dependencies;
using velneNex.Umbrella.Reactive;
using velneNex.Umbrella.Extensions;
using velneNex.Umbrella.Patterns.Feeds;
using velneNex.Umbrella.Patterns.Feeds.Building;
using System.Reactive;
using System.Reactive.Linq;
using System.Reactive.Concurrency;
using velneNex.Umbrella.View;
using velneNex.Umbrella.View.Legacy;
using velneNex.Umbrella.Activities;
using velneNex.Umbrella.Navigation;
using Windows.Foundation;
using Windows.UI.Xaml;
using Uno;
using Uno.UI;
using Uno.Extensions;
using Uno.Logging;
using Uno.Serialization;
using Uno.Disposables;
using Uno.Equality;
using Uno.ValueType;
using Uno.Reactive;
using Uno.Threading;
using Uno.UI.Core;
using Uno.UI.Runtime;

using System.Collections.Immutable;
using LearnEnglish.Presentation;
using LearnEnglish.Server.Contracts;
using Umbrella.Analytics.GoogleAnalytics;
using velneNex.Umbrella.Concurrency;
using velneNex.Umbrella.Server.Contracts;
using velneNex.Umbrella.Extensions;
using LearnEnglish.Server.Contracts;

namespace LearnEnglish.Business
{
	[Umbrella.Feeds.GeneratedFeeds]
	public class BookmarkService : IBookmarkService, IFeedStore, IDisposable
	{
		/// <summary>
		/// Services are held as factories and invoked each time a feed or intent factory runs, not
		/// resolved once at construction.
		/// </summary>
		private Func<IPersistenceService> _persistenceService;
		private Func<IGoogleAnalyticsService> _googleAnalyticsService;

		[EditorBrowsable(EditorBrowsableState.Never)]
		private IScheduler __feedStoreScheduler;
		[EditorBrowsable(EditorBrowsableState.Never)]
		private int __feedStoreState;
		[EditorBrowsable(EditorBrowsableState.Never)]
		private int __lifecycleIsInitialized;
		[EditorBrowsable(EditorBrowsableState.Never)]
		private int __lifecycleIsDisposed;

		#region Feeds

		/// <summary>
		/// Exposes the persisted bookmark list as it is stored, with no filtering.
		/// </summary>
		public Feed<ImmutableList<string>> Bookmarks { get; } = GetFeed<ImmutableList<string>>(that => that._persistenceService().Bookmarks.Get);

		/// <summary>
		/// Combines the stored list with the requested lesson id and yields true if any entry
		/// equals it; for a list ["a","b"] and input "b" the result is true, and for "c" it is
		/// false.
		/// </summary>
		public Feed<string, bool> IsBookmarked { get; } = GetFeed<string, bool>(that =>
			that.FeedFromAsync<(ImmutableList<string>, string), bool>(async (ct, input) => input.Item1.Any(l => l.Equals(input.Item2)))
				.With(that._persistenceService().Bookmarks.Get, default(RefreshMode)));

		/// <summary>
		/// Writes back a new list to the persisted bookmarks, computed from the current stored
		/// value and the lesson id passed to the intent.
		/// </summary>
		public Intent<string, Unit> Bookmark { get; } = GetIntent<string, Unit>(that => that._persistenceService().Bookmarks.CreateIntent<string>((bookmarksOption, lessonId) =>
		{
			// Removing before adding keeps each id at most once and moves it to the end;
			// bookmarking "a" in ["a","b"] gives ["b","a"], and an empty stored value gives ["a"].
			var bookmarks = (bookmarksOption.SomeOrDefault() ?? ImmutableList<string>.Empty)
				.RemoveAll(l => l.Equals(lessonId))
				.Add(lessonId);
			// The analytics event is logged on every call, including when the lesson was already
			// bookmarked.
			that._googleAnalyticsService().LogEvent("Lesson", "Bookmarked");
			return bookmarks;
		}));

		/// <summary>
		/// Removes every entry equal to the id; an unknown id leaves the list's contents unchanged,
		/// and no analytics event is logged.
		/// </summary>
		public Intent<string, Unit> UnBookmark { get; } = GetIntent<string, Unit>(that => that._persistenceService().Bookmarks.CreateIntent<string>((bookmarksOption, lessonId) =>
			(bookmarksOption.SomeOrDefault() ?? ImmutableList<string>.Empty)
			.RemoveAll(l => l.Equals(lessonId))));

		#endregion

		[EditorBrowsable(EditorBrowsableState.Never)]
		private readonly long __feedStoreId = Umbrella.Feeds.Building.FeedStoreId.Next();

		public BookmarkService(Func<IPersistenceService> persistenceService, Func<IGoogleAnalyticsService> googleAnalyticsService)
		{
			_persistenceService = persistenceService;
			_googleAnalyticsService = googleAnalyticsService;
			// Passing null makes InitializeFeeds fall back to Schedulers.Default.
			Initialize(null);
		}

		/// <summary>
		/// This constructor leaves both service factories unset and only runs the lifecycle
		/// initialization.
		/// </summary>
		private BookmarkService()
		{
			Initialize(null);
		}

		/// <summary>
		/// The caller attributes fill in the declaring property's name, file and line, which are
		/// stored with the factory in the LazyFeedProperty; FeedKind records which kind of lazy
		/// wrapper is created.
		/// </summary>
		[return: LazyFeed]
		private static Feed<T> GetFeed<T>(LazyFeedProperty<BookmarkService, Feed<T>>.Factory factory, [CallerMemberName] string name = null, [CallerFilePath] string filePath = null, [CallerLineNumber] int lineNumber = -1)
		{
			return new LazyFeed<BookmarkService, T>(new LazyFeedProperty<BookmarkService, Feed<T>>(name, FeedKind.Feed, factory, filePath, lineNumber));
		}

		[return: LazyFeed]
		private static Feed<TIn, TOut> GetFeed<TIn, TOut>(LazyFeedProperty<BookmarkService, Feed<TIn, TOut>>.Factory factory, [CallerMemberName] string name = null, [CallerFilePath] string filePath = null, [CallerLineNumber] int lineNumber = -1)
		{
			return new LazyFeed<BookmarkService, TIn, TOut>(new LazyFeedProperty<BookmarkService, Feed<TIn, TOut>>(name, FeedKind.ParameterizedFeed, factory, filePath, lineNumber));
		}

		[return: LazyFeed]
		private static CollectionFeed<T> GetCollectionFeed<T>(LazyFeedProperty<BookmarkService, CollectionFeed<T>>.Factory factory, [CallerMemberName] string name = null, [CallerFilePath] string filePath = null, [CallerLineNumber] int lineNumber = -1)
			where T : class, IKeyEquatable<T>
		{
			return new LazyCollectionFeed<BookmarkService, T>(new LazyFeedProperty<BookmarkService, CollectionFeed<T>>(name, FeedKind.CollectionFeed, factory, filePath, lineNumber));
		}

		[return: LazyFeed]
		private static CollectionFeed<TIn, TOutItem> GetCollectionFeed<TIn, TOutItem>(LazyFeedProperty<BookmarkService, CollectionFeed<TIn, TOutItem>>.Factory factory, [CallerMemberName] string name = null, [CallerFilePath] string filePath = null, [CallerLineNumber] int lineNumber = -1)
			where TOutItem : class, IKeyEquatable<TOutItem>
		{
			return new LazyCollectionFeed<BookmarkService, TIn, TOutItem>(new LazyFeedProperty<BookmarkService, CollectionFeed<TIn, TOutItem>>(name, FeedKind.ParameterizedCollectionFeed, factory, filePath, lineNumber));
		}

		[return: LazyFeed]
		private static Intent<TResult> GetIntent<TResult>(LazyFeedProperty<BookmarkService, Intent<TResult>>.Factory factory, [CallerMemberName] string name = null, [CallerFilePath] string filePath = null, [CallerLineNumber] int lineNumber = -1)
		{
			return new LazyIntent<BookmarkService, TResult>(new LazyFeedProperty<BookmarkService, Intent<TResult>>(name, FeedKind.Intent, factory, filePath, lineNumber));
		}

		[return: LazyFeed]
		private static Intent<TParam, TResult> GetIntent<TParam, TResult>(LazyFeedProperty<BookmarkService, Intent<TParam, TResult>>.Factory factory, [CallerMemberName] string name = null, [CallerFilePath] string filePath = null, [CallerLineNumber] int lineNumber = -1)
		{
			return new LazyIntent<BookmarkService, TParam, TResult>(new LazyFeedProperty<BookmarkService, Intent<TParam, TResult>>(name, FeedKind.ParameterizedIntent, factory, filePath, lineNumber));
		}

		[return: LazyFeed]
		private static State<T> GetState<T>(LazyFeedProperty<BookmarkService, State<T>>.Factory factory, [CallerMemberName] string name = null, [CallerFilePath] string filePath = null, [CallerLineNumber] int lineNumber = -1)
		{
			return new LazyState<BookmarkService, T>(new LazyFeedProperty<BookmarkService, State<T>>(name, FeedKind.State, factory, filePath, lineNumber));
		}

		long IFeedStore.Id => __feedStoreId;

		IScheduler IFeedStore.Scheduler => __feedStoreScheduler;

		[ConstructorMethod]
		private void InitializeFeeds(IScheduler scheduler = null)
		{
			// Only a store still in New can move to Initialized, so repeated calls, or calls after
			// disposal, are logged at Information level and otherwise ignored.
			var previousState = Interlocked.CompareExchange(ref __feedStoreState, __FeedStoreState.Initialized, __FeedStoreState.New);
			if (previousState == __FeedStoreState.New)
			{
				// The scheduler is recorded before the owners are set and is returned by
				// IFeedStore.Scheduler.
				__feedStoreScheduler = scheduler ?? Schedulers.Default;
				InitializeFeedsOverride();
				return;
			}

			var log = this.Log();
			if (log.IsEnabled(LogLevel.Information))
			{
				log.Info(string.Format("The feed store is in an invalid state ({0}). The 'InitializeFeeds' is being ignored.", previousState));
			}
		}

		[DisposeMethod]
		private void DisposeFeeds()
		{
			// The state becomes Disposed unconditionally, but only the first caller sees a
			// different previous value and runs the disposal.
			if (Interlocked.Exchange(ref __feedStoreState, __FeedStoreState.Disposed) != __FeedStoreState.Disposed)
			{
				DisposeFeedsOverride();
			}
		}

		/// <summary>
		/// Each property's factory takes a BookmarkService, so the owner must be set for "that" to
		/// refer to this instance.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected virtual void InitializeFeedsOverride()
		{
			((Umbrella.Patterns.Laziness.ISupportLazyOwnership<BookmarkService>)(object)Bookmarks).SetOwner(this);
			((Umbrella.Patterns.Laziness.ISupportLazyOwnership<BookmarkService>)(object)IsBookmarked).SetOwner(this);
			((Umbrella.Patterns.Laziness.ISupportLazyOwnership<BookmarkService>)(object)Bookmark).SetOwner(this);
			((Umbrella.Patterns.Laziness.ISupportLazyOwnership<BookmarkService>)(object)UnBookmark).SetOwner(this);
		}

		/// <summary>
		/// IsBookmarked is tested with "as", so it is skipped if it does not implement IDisposable;
		/// the other three are cast directly.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected virtual void DisposeFeedsOverride()
		{
			((IDisposable)Bookmarks)?.Dispose();
			((object)IsBookmarked as IDisposable)?.Dispose();
			((IDisposable)Bookmark)?.Dispose();
			((IDisposable)UnBookmark)?.Dispose();
		}

		/// <summary>
		/// The flag makes initialization happen at most once per instance, even if both
		/// constructors' paths or several threads reach it.
		/// </summary>
		private void Initialize(IScheduler scheduler = null)
		{
			if (Interlocked.Exchange(ref __lifecycleIsInitialized, 1) == 0)
			{
				InitializeFeeds(scheduler);
			}
		}

		protected virtual void Dispose(bool isDisposing)
		{
			// The non-short-circuiting & sets the disposed flag on the first call even when
			// isDisposing is false, and feeds are disposed only on the explicit path.
			if (Interlocked.Exchange(ref __lifecycleIsDisposed, 1) == 0 & isDisposing)
			{
				DisposeFeeds();
			}
		}

		public void Dispose()
		{
			Dispose(true);
			// Prevents the finalizer from running after an explicit dispose.
			GC.SuppressFinalize(this);
		}

		~BookmarkService()
		{
			// Passing false keeps the finalizer from touching the feed objects.
			Dispose(false);
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		private static class __FeedStoreState
		{
			/// <summary>
			/// State values compared by the Interlocked calls in InitializeFeeds and DisposeFeeds:
			/// New → Initialized → Disposed.
			/// </summary>
			public const int New = 0;
			public const int Initialized = 1;
			public const int Disposed = 2;
		}
	}
}
#pragma warning restore 1591 // Ignore missing XML comments
