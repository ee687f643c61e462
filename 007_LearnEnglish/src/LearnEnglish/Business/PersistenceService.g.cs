using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using velneNex.Umbrella.Patterns.Feeds;
using velneNex.Umbrella.Patterns.Feeds.Building;
using Uno.Extensions;
using Uno.Logging;
namespace LearnEnglish.Business
{
	public partial class PersistenceService : IFeedStore, IDisposable
	{
		#region Helpers

		[return: LazyFeed]
		private static Feed<T> GetFeed<T>(LazyFeedProperty<PersistenceService, Feed<T>>.Factory factory, [CallerMemberName]string name = default, [CallerFilePath]string filePath = default, [CallerLineNumber]int lineNumber = -1)
		{
			return new LazyFeed<PersistenceService, T>(
				new LazyFeedProperty<PersistenceService, Feed<T>>(name, FeedKind.Feed, factory, filePath, lineNumber));
		}

		[return: LazyFeed]
		private static Feed<TIn, TOut> GetFeed<TIn, TOut>(LazyFeedProperty<PersistenceService, Feed<TIn, TOut>>.Factory factory, [CallerMemberName]string name = default, [CallerFilePath]string filePath = default, [CallerLineNumber]int lineNumber = -1)
		{
			return new LazyFeed<PersistenceService, TIn, TOut>(
				new LazyFeedProperty<PersistenceService, Feed<TIn, TOut>>(name, FeedKind.Feed, factory, filePath, lineNumber));
		}

		[return: LazyFeed]
		private static CollectionFeed<T> GetCollectionFeed<T>(LazyFeedProperty<PersistenceService, CollectionFeed<T>>.Factory factory, [CallerMemberName]string name = default, [CallerFilePath]string filePath = default, [CallerLineNumber]int lineNumber = -1) where T : class, Uno.Equality.IKeyEquatable<T>
		{
			return new LazyCollectionFeed<PersistenceService, T>(
				new LazyFeedProperty<PersistenceService, CollectionFeed<T>>(name, FeedKind.CollectionFeed, factory, filePath, lineNumber));
		}

		[return: LazyFeed]
		private static CollectionFeed<TIn, TOutItem> GetCollectionFeed<TIn, TOutItem>(LazyFeedProperty<PersistenceService, CollectionFeed<TIn, TOutItem>>.Factory factory, [CallerMemberName]string name = default, [CallerFilePath]string filePath = default, [CallerLineNumber]int lineNumber = -1) where TOutItem : class, Uno.Equality.IKeyEquatable<TOutItem>
		{
			return new LazyCollectionFeed<PersistenceService, TIn, TOutItem>(
				new LazyFeedProperty<PersistenceService, CollectionFeed<TIn, TOutItem>>(name, FeedKind.CollectionFeed, factory, filePath, lineNumber));
		}

		[return: LazyFeed]
		private static Intent<TResult> GetIntent<TResult>(LazyFeedProperty<PersistenceService, Intent<TResult>>.Factory factory, [CallerMemberName]string name = default, [CallerFilePath]string filePath = default, [CallerLineNumber]int lineNumber = -1)
		{
			return new LazyIntent<PersistenceService, TResult>(
				new LazyFeedProperty<PersistenceService, Intent<TResult>>(name, FeedKind.Intent, factory, filePath, lineNumber));
		}

		[return: LazyFeed]
		private static Intent<TParam, TResult> GetIntent<TParam, TResult>(LazyFeedProperty<PersistenceService, Intent<TParam, TResult>>.Factory factory, [CallerMemberName]string name = default, [CallerFilePath]string filePath = default, [CallerLineNumber]int lineNumber = -1)
		{
			return new LazyIntent<PersistenceService, TParam, TResult>(
				new LazyFeedProperty<PersistenceService, Intent<TParam, TResult>>(name, FeedKind.Intent, factory, filePath, lineNumber));
		}

		[return: LazyFeed]
		private static State<T> GetState<T>(LazyFeedProperty<PersistenceService, State<T>>.Factory factory, [CallerMemberName]string name = default, [CallerFilePath]string filePath = default, [CallerLineNumber]int lineNumber = -1)
		{
			return new LazyState<PersistenceService, T>(
				new LazyFeedProperty<PersistenceService, State<T>>(name, FeedKind.State, factory, filePath, lineNumber));
		}

		#endregion

		#region IFeedStore

		long IFeedStore.Id => __feedStoreId;

		System.Reactive.Concurrency.IScheduler IFeedStore.Scheduler => __feedStoreScheduler;

		[Uno.ConstructorMethodAttribute]
		private void InitializeFeeds(System.Reactive.Concurrency.IScheduler scheduler = null)
		{
			var state = System.Threading.Interlocked.CompareExchange(ref __feedStoreState, __FeedStoreState.Initialized, __FeedStoreState.New);
			if (state == __FeedStoreState.New)
			{
				__feedStoreScheduler = scheduler ?? velneNex.Umbrella.Concurrency.Schedulers.Default;
				this.InitializeFeedsOverride();
			}
			else
			{
				this.Log().Info($"The feed store is in an invalid state ({state}). The 'InitializeFeeds' is being ignored.");
			}
		}

		[Uno.DisposeMethodAttribute]
		private void DisposeFeeds()
		{
			if (System.Threading.Interlocked.Exchange(ref __feedStoreState, __FeedStoreState.Disposed) != __FeedStoreState.Disposed)
			{
				this.DisposeFeedsOverride();
			}
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		protected virtual void InitializeFeedsOverride()
		{
			((global::Umbrella.Patterns.Laziness.ISupportLazyOwnership<PersistenceService>)(object)PreferencesPersister).SetOwner(this);
			((global::Umbrella.Patterns.Laziness.ISupportLazyOwnership<PersistenceService>)(object)ProgressPersister).SetOwner(this);
			((global::Umbrella.Patterns.Laziness.ISupportLazyOwnership<PersistenceService>)(object)UserPersister).SetOwner(this);
			((global::Umbrella.Patterns.Laziness.ISupportLazyOwnership<PersistenceService>)(object)ClearProgress).SetOwner(this);
			((global::Umbrella.Patterns.Laziness.ISupportLazyOwnership<PersistenceService>)(object)SetCurrentUser).SetOwner(this);
			((global::Umbrella.Patterns.Laziness.ISupportLazyOwnership<PersistenceService>)(object)ClearPreferencesPersister).SetOwner(this);
			((global::Umbrella.Patterns.Laziness.ISupportLazyOwnership<PersistenceService>)(object)ClearProgressPersister).SetOwner(this);
			((global::Umbrella.Patterns.Laziness.ISupportLazyOwnership<PersistenceService>)(object)ClearAnsweredSurveys).SetOwner(this);
			((global::Umbrella.Patterns.Laziness.ISupportLazyOwnership<PersistenceService>)(object)ClearSkippedSurveys).SetOwner(this);
			((global::Umbrella.Patterns.Laziness.ISupportLazyOwnership<PersistenceService>)(object)LastSettingsUpdate).SetOwner(this);
			((global::Umbrella.Patterns.Laziness.ISupportLazyOwnership<PersistenceService>)(object)AnsweredSurveys).SetOwner(this);
			((global::Umbrella.Patterns.Laziness.ISupportLazyOwnership<PersistenceService>)(object)SkippedSurveys).SetOwner(this);
			((global::Umbrella.Patterns.Laziness.ISupportLazyOwnership<PersistenceService>)(object)Bookmarks).SetOwner(this);
			((global::Umbrella.Patterns.Laziness.ISupportLazyOwnership<PersistenceService>)(object)DownloadQuality).SetOwner(this);
			((global::Umbrella.Patterns.Laziness.ISupportLazyOwnership<PersistenceService>)(object)WifiOnlyDownload).SetOwner(this);
			((global::Umbrella.Patterns.Laziness.ISupportLazyOwnership<PersistenceService>)(object)SurveysEnabled).SetOwner(this);
			((global::Umbrella.Patterns.Laziness.ISupportLazyOwnership<PersistenceService>)(object)LastProgressUpdate).SetOwner(this);
			((global::Umbrella.Patterns.Laziness.ISupportLazyOwnership<PersistenceService>)(object)Progress).SetOwner(this);
			((global::Umbrella.Patterns.Laziness.ISupportLazyOwnership<PersistenceService>)(object)LastLessonId).SetOwner(this);
			((global::Umbrella.Patterns.Laziness.ISupportLazyOwnership<PersistenceService>)(object)LastActivityId).SetOwner(this);
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		protected virtual void DisposeFeedsOverride()
		{
			((object)PreferencesPersister as IDisposable)?.Dispose();
			((object)ProgressPersister as IDisposable)?.Dispose();
			((object)UserPersister as IDisposable)?.Dispose();
			((object)ClearProgress as IDisposable)?.Dispose();
			((object)SetCurrentUser as IDisposable)?.Dispose();
			((object)ClearPreferencesPersister as IDisposable)?.Dispose();
			((object)ClearProgressPersister as IDisposable)?.Dispose();
			((object)ClearAnsweredSurveys as IDisposable)?.Dispose();
			((object)ClearSkippedSurveys as IDisposable)?.Dispose();
			((object)LastSettingsUpdate as IDisposable)?.Dispose();
			((object)AnsweredSurveys as IDisposable)?.Dispose();
			((object)SkippedSurveys as IDisposable)?.Dispose();
			((object)Bookmarks as IDisposable)?.Dispose();
			((object)DownloadQuality as IDisposable)?.Dispose();
			((object)WifiOnlyDownload as IDisposable)?.Dispose();
			((object)SurveysEnabled as IDisposable)?.Dispose();
			((object)LastProgressUpdate as IDisposable)?.Dispose();
			((object)Progress as IDisposable)?.Dispose();
			((object)LastLessonId as IDisposable)?.Dispose();
			((object)LastActivityId as IDisposable)?.Dispose();
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		private static class __FeedStoreState
		{
			public const System.Int32 New = 0;
			public const System.Int32 Initialized = 1;
			public const System.Int32 Disposed = 2;
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		private readonly System.Int64 __feedStoreId = global::Umbrella.Feeds.Building.FeedStoreId.Next();
		[EditorBrowsable(EditorBrowsableState.Never)]
		private System.Int32 __feedStoreState;
		[EditorBrowsable(EditorBrowsableState.Never)]
		private System.Reactive.Concurrency.IScheduler __feedStoreScheduler;
		#endregion

		#region Disposable pattern

		private PersistenceService()
		{
			this.Initialize();
		}

		private void Initialize(global::System.Reactive.Concurrency.IScheduler scheduler = null)
		{
			if (System.Threading.Interlocked.Exchange(ref __lifecycleIsInitialized, 1) == 0)
			{
				this.InitializeFeeds(scheduler);
			}
		}

		protected virtual void Dispose(bool isDisposing)
		{
			if (System.Threading.Interlocked.Exchange(ref __lifecycleIsDisposed, 1) == 0 & isDisposing)
			{
				this.DisposeFeeds();
			}
		}

		public void Dispose()
		{
			this.Dispose(true);
			System.GC.SuppressFinalize(this);
		}

		~PersistenceService()
		{
			this.Dispose(false);
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		private System.Int32 __lifecycleIsInitialized;
		[EditorBrowsable(EditorBrowsableState.Never)]
		private System.Int32 __lifecycleIsDisposed;

		#endregion
	}
}
