using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using velneNex.Umbrella.Patterns.Feeds;
using velneNex.Umbrella.Patterns.Feeds.Building;
using Uno.Extensions;
using Uno.Logging;
namespace LearnEnglish.Business
{
	public partial class DownloadService : IFeedStore, IDisposable
	{
		#region Helpers

		[return: LazyFeed]
		private static Feed<T> GetFeed<T>(LazyFeedProperty<DownloadService, Feed<T>>.Factory factory, [CallerMemberName]string name = default, [CallerFilePath]string filePath = default, [CallerLineNumber]int lineNumber = -1)
		{
			return new LazyFeed<DownloadService, T>(
				new LazyFeedProperty<DownloadService, Feed<T>>(name, FeedKind.Feed, factory, filePath, lineNumber));
		}

		[return: LazyFeed]
		private static Feed<TIn, TOut> GetFeed<TIn, TOut>(LazyFeedProperty<DownloadService, Feed<TIn, TOut>>.Factory factory, [CallerMemberName]string name = default, [CallerFilePath]string filePath = default, [CallerLineNumber]int lineNumber = -1)
		{
			return new LazyFeed<DownloadService, TIn, TOut>(
				new LazyFeedProperty<DownloadService, Feed<TIn, TOut>>(name, FeedKind.Feed, factory, filePath, lineNumber));
		}

		[return: LazyFeed]
		private static CollectionFeed<T> GetCollectionFeed<T>(LazyFeedProperty<DownloadService, CollectionFeed<T>>.Factory factory, [CallerMemberName]string name = default, [CallerFilePath]string filePath = default, [CallerLineNumber]int lineNumber = -1) where T : class, Uno.Equality.IKeyEquatable<T>
		{
			return new LazyCollectionFeed<DownloadService, T>(
				new LazyFeedProperty<DownloadService, CollectionFeed<T>>(name, FeedKind.CollectionFeed, factory, filePath, lineNumber));
		}

		[return: LazyFeed]
		private static CollectionFeed<TIn, TOutItem> GetCollectionFeed<TIn, TOutItem>(LazyFeedProperty<DownloadService, CollectionFeed<TIn, TOutItem>>.Factory factory, [CallerMemberName]string name = default, [CallerFilePath]string filePath = default, [CallerLineNumber]int lineNumber = -1) where TOutItem : class, Uno.Equality.IKeyEquatable<TOutItem>
		{
			return new LazyCollectionFeed<DownloadService, TIn, TOutItem>(
				new LazyFeedProperty<DownloadService, CollectionFeed<TIn, TOutItem>>(name, FeedKind.CollectionFeed, factory, filePath, lineNumber));
		}

		[return: LazyFeed]
		private static Intent<TResult> GetIntent<TResult>(LazyFeedProperty<DownloadService, Intent<TResult>>.Factory factory, [CallerMemberName]string name = default, [CallerFilePath]string filePath = default, [CallerLineNumber]int lineNumber = -1)
		{
			return new LazyIntent<DownloadService, TResult>(
				new LazyFeedProperty<DownloadService, Intent<TResult>>(name, FeedKind.Intent, factory, filePath, lineNumber));
		}

		[return: LazyFeed]
		private static Intent<TParam, TResult> GetIntent<TParam, TResult>(LazyFeedProperty<DownloadService, Intent<TParam, TResult>>.Factory factory, [CallerMemberName]string name = default, [CallerFilePath]string filePath = default, [CallerLineNumber]int lineNumber = -1)
		{
			return new LazyIntent<DownloadService, TParam, TResult>(
				new LazyFeedProperty<DownloadService, Intent<TParam, TResult>>(name, FeedKind.Intent, factory, filePath, lineNumber));
		}

		[return: LazyFeed]
		private static State<T> GetState<T>(LazyFeedProperty<DownloadService, State<T>>.Factory factory, [CallerMemberName]string name = default, [CallerFilePath]string filePath = default, [CallerLineNumber]int lineNumber = -1)
		{
			return new LazyState<DownloadService, T>(
				new LazyFeedProperty<DownloadService, State<T>>(name, FeedKind.State, factory, filePath, lineNumber));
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
			((global::Umbrella.Patterns.Laziness.ISupportLazyOwnership<DownloadService>)(object)Download).SetOwner(this);
			((global::Umbrella.Patterns.Laziness.ISupportLazyOwnership<DownloadService>)(object)DownloadedAssetAbsoluteUri).SetOwner(this);
			((global::Umbrella.Patterns.Laziness.ISupportLazyOwnership<DownloadService>)(object)Progress).SetOwner(this);
			((global::Umbrella.Patterns.Laziness.ISupportLazyOwnership<DownloadService>)(object)RemoveDownload).SetOwner(this);
			((global::Umbrella.Patterns.Laziness.ISupportLazyOwnership<DownloadService>)(object)IsDownloaded).SetOwner(this);
			((global::Umbrella.Patterns.Laziness.ISupportLazyOwnership<DownloadService>)(object)Downloads).SetOwner(this);
			((global::Umbrella.Patterns.Laziness.ISupportLazyOwnership<DownloadService>)(object)CurrentDownloads).SetOwner(this);
			((global::Umbrella.Patterns.Laziness.ISupportLazyOwnership<DownloadService>)(object)CancelActiveDownloads).SetOwner(this);
			((global::Umbrella.Patterns.Laziness.ISupportLazyOwnership<DownloadService>)(object)AllDownloads).SetOwner(this);
			((global::Umbrella.Patterns.Laziness.ISupportLazyOwnership<DownloadService>)(object)ClearAllDownloads).SetOwner(this);
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		protected virtual void DisposeFeedsOverride()
		{
			((object)Download as IDisposable)?.Dispose();
			((object)DownloadedAssetAbsoluteUri as IDisposable)?.Dispose();
			((object)Progress as IDisposable)?.Dispose();
			((object)RemoveDownload as IDisposable)?.Dispose();
			((object)IsDownloaded as IDisposable)?.Dispose();
			((object)Downloads as IDisposable)?.Dispose();
			((object)CurrentDownloads as IDisposable)?.Dispose();
			((object)CancelActiveDownloads as IDisposable)?.Dispose();
			((object)AllDownloads as IDisposable)?.Dispose();
			((object)ClearAllDownloads as IDisposable)?.Dispose();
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

		private DownloadService()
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

		~DownloadService()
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
