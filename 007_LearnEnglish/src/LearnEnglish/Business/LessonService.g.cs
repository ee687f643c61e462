using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using velneNex.Umbrella.Patterns.Feeds;
using velneNex.Umbrella.Patterns.Feeds.Building;
using Uno.Extensions;
using Uno.Logging;
namespace LearnEnglish.Business
{
	public partial class LessonService : IFeedStore, IDisposable
	{
		#region Helpers

		[return: LazyFeed]
		private static Feed<T> GetFeed<T>(LazyFeedProperty<LessonService, Feed<T>>.Factory factory, [CallerMemberName]string name = default, [CallerFilePath]string filePath = default, [CallerLineNumber]int lineNumber = -1)
		{
			return new LazyFeed<LessonService, T>(
				new LazyFeedProperty<LessonService, Feed<T>>(name, FeedKind.Feed, factory, filePath, lineNumber));
		}

		[return: LazyFeed]
		private static Feed<TIn, TOut> GetFeed<TIn, TOut>(LazyFeedProperty<LessonService, Feed<TIn, TOut>>.Factory factory, [CallerMemberName]string name = default, [CallerFilePath]string filePath = default, [CallerLineNumber]int lineNumber = -1)
		{
			return new LazyFeed<LessonService, TIn, TOut>(
				new LazyFeedProperty<LessonService, Feed<TIn, TOut>>(name, FeedKind.Feed, factory, filePath, lineNumber));
		}

		[return: LazyFeed]
		private static CollectionFeed<T> GetCollectionFeed<T>(LazyFeedProperty<LessonService, CollectionFeed<T>>.Factory factory, [CallerMemberName]string name = default, [CallerFilePath]string filePath = default, [CallerLineNumber]int lineNumber = -1) where T : class, Uno.Equality.IKeyEquatable<T>
		{
			return new LazyCollectionFeed<LessonService, T>(
				new LazyFeedProperty<LessonService, CollectionFeed<T>>(name, FeedKind.CollectionFeed, factory, filePath, lineNumber));
		}

		[return: LazyFeed]
		private static CollectionFeed<TIn, TOutItem> GetCollectionFeed<TIn, TOutItem>(LazyFeedProperty<LessonService, CollectionFeed<TIn, TOutItem>>.Factory factory, [CallerMemberName]string name = default, [CallerFilePath]string filePath = default, [CallerLineNumber]int lineNumber = -1) where TOutItem : class, Uno.Equality.IKeyEquatable<TOutItem>
		{
			return new LazyCollectionFeed<LessonService, TIn, TOutItem>(
				new LazyFeedProperty<LessonService, CollectionFeed<TIn, TOutItem>>(name, FeedKind.CollectionFeed, factory, filePath, lineNumber));
		}

		[return: LazyFeed]
		private static Intent<TResult> GetIntent<TResult>(LazyFeedProperty<LessonService, Intent<TResult>>.Factory factory, [CallerMemberName]string name = default, [CallerFilePath]string filePath = default, [CallerLineNumber]int lineNumber = -1)
		{
			return new LazyIntent<LessonService, TResult>(
				new LazyFeedProperty<LessonService, Intent<TResult>>(name, FeedKind.Intent, factory, filePath, lineNumber));
		}

		[return: LazyFeed]
		private static Intent<TParam, TResult> GetIntent<TParam, TResult>(LazyFeedProperty<LessonService, Intent<TParam, TResult>>.Factory factory, [CallerMemberName]string name = default, [CallerFilePath]string filePath = default, [CallerLineNumber]int lineNumber = -1)
		{
			return new LazyIntent<LessonService, TParam, TResult>(
				new LazyFeedProperty<LessonService, Intent<TParam, TResult>>(name, FeedKind.Intent, factory, filePath, lineNumber));
		}

		[return: LazyFeed]
		private static State<T> GetState<T>(LazyFeedProperty<LessonService, State<T>>.Factory factory, [CallerMemberName]string name = default, [CallerFilePath]string filePath = default, [CallerLineNumber]int lineNumber = -1)
		{
			return new LazyState<LessonService, T>(
				new LazyFeedProperty<LessonService, State<T>>(name, FeedKind.State, factory, filePath, lineNumber));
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
			((global::Umbrella.Patterns.Laziness.ISupportLazyOwnership<LessonService>)(object)Summaries).SetOwner(this);
			((global::Umbrella.Patterns.Laziness.ISupportLazyOwnership<LessonService>)(object)Lesson).SetOwner(this);
			((global::Umbrella.Patterns.Laziness.ISupportLazyOwnership<LessonService>)(object)Credits).SetOwner(this);
			((global::Umbrella.Patterns.Laziness.ISupportLazyOwnership<LessonService>)(object)DownloadableAsset).SetOwner(this);
			((global::Umbrella.Patterns.Laziness.ISupportLazyOwnership<LessonService>)(object)DownloadableLessonAsset).SetOwner(this);
			((global::Umbrella.Patterns.Laziness.ISupportLazyOwnership<LessonService>)(object)LessonVideoUrl).SetOwner(this);
			((global::Umbrella.Patterns.Laziness.ISupportLazyOwnership<LessonService>)(object)ClearLessonCache).SetOwner(this);
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		protected virtual void DisposeFeedsOverride()
		{
			((object)Summaries as IDisposable)?.Dispose();
			((object)Lesson as IDisposable)?.Dispose();
			((object)Credits as IDisposable)?.Dispose();
			((object)DownloadableAsset as IDisposable)?.Dispose();
			((object)DownloadableLessonAsset as IDisposable)?.Dispose();
			((object)LessonVideoUrl as IDisposable)?.Dispose();
			((object)ClearLessonCache as IDisposable)?.Dispose();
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

		private LessonService()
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

		~LessonService()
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
