using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using velneNex.Umbrella.Patterns.Feeds;
using velneNex.Umbrella.Patterns.Feeds.Building;
using Uno.Extensions;
using Uno.Logging;
namespace LearnEnglish.Business
{
	public partial class SurveyService : IFeedStore, IDisposable
	{
		#region Helpers

		[return: LazyFeed]
		private static Feed<T> GetFeed<T>(LazyFeedProperty<SurveyService, Feed<T>>.Factory factory, [CallerMemberName]string name = default, [CallerFilePath]string filePath = default, [CallerLineNumber]int lineNumber = -1)
		{
			return new LazyFeed<SurveyService, T>(
				new LazyFeedProperty<SurveyService, Feed<T>>(name, FeedKind.Feed, factory, filePath, lineNumber));
		}

		[return: LazyFeed]
		private static Feed<TIn, TOut> GetFeed<TIn, TOut>(LazyFeedProperty<SurveyService, Feed<TIn, TOut>>.Factory factory, [CallerMemberName]string name = default, [CallerFilePath]string filePath = default, [CallerLineNumber]int lineNumber = -1)
		{
			return new LazyFeed<SurveyService, TIn, TOut>(
				new LazyFeedProperty<SurveyService, Feed<TIn, TOut>>(name, FeedKind.Feed, factory, filePath, lineNumber));
		}

		[return: LazyFeed]
		private static CollectionFeed<T> GetCollectionFeed<T>(LazyFeedProperty<SurveyService, CollectionFeed<T>>.Factory factory, [CallerMemberName]string name = default, [CallerFilePath]string filePath = default, [CallerLineNumber]int lineNumber = -1) where T : class, Uno.Equality.IKeyEquatable<T>
		{
			return new LazyCollectionFeed<SurveyService, T>(
				new LazyFeedProperty<SurveyService, CollectionFeed<T>>(name, FeedKind.CollectionFeed, factory, filePath, lineNumber));
		}

		[return: LazyFeed]
		private static CollectionFeed<TIn, TOutItem> GetCollectionFeed<TIn, TOutItem>(LazyFeedProperty<SurveyService, CollectionFeed<TIn, TOutItem>>.Factory factory, [CallerMemberName]string name = default, [CallerFilePath]string filePath = default, [CallerLineNumber]int lineNumber = -1) where TOutItem : class, Uno.Equality.IKeyEquatable<TOutItem>
		{
			return new LazyCollectionFeed<SurveyService, TIn, TOutItem>(
				new LazyFeedProperty<SurveyService, CollectionFeed<TIn, TOutItem>>(name, FeedKind.CollectionFeed, factory, filePath, lineNumber));
		}

		[return: LazyFeed]
		private static Intent<TResult> GetIntent<TResult>(LazyFeedProperty<SurveyService, Intent<TResult>>.Factory factory, [CallerMemberName]string name = default, [CallerFilePath]string filePath = default, [CallerLineNumber]int lineNumber = -1)
		{
			return new LazyIntent<SurveyService, TResult>(
				new LazyFeedProperty<SurveyService, Intent<TResult>>(name, FeedKind.Intent, factory, filePath, lineNumber));
		}

		[return: LazyFeed]
		private static Intent<TParam, TResult> GetIntent<TParam, TResult>(LazyFeedProperty<SurveyService, Intent<TParam, TResult>>.Factory factory, [CallerMemberName]string name = default, [CallerFilePath]string filePath = default, [CallerLineNumber]int lineNumber = -1)
		{
			return new LazyIntent<SurveyService, TParam, TResult>(
				new LazyFeedProperty<SurveyService, Intent<TParam, TResult>>(name, FeedKind.Intent, factory, filePath, lineNumber));
		}

		[return: LazyFeed]
		private static State<T> GetState<T>(LazyFeedProperty<SurveyService, State<T>>.Factory factory, [CallerMemberName]string name = default, [CallerFilePath]string filePath = default, [CallerLineNumber]int lineNumber = -1)
		{
			return new LazyState<SurveyService, T>(
				new LazyFeedProperty<SurveyService, State<T>>(name, FeedKind.State, factory, filePath, lineNumber));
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
			((global::Umbrella.Patterns.Laziness.ISupportLazyOwnership<SurveyService>)(object)IsAnswered).SetOwner(this);
			((global::Umbrella.Patterns.Laziness.ISupportLazyOwnership<SurveyService>)(object)IsSkipped).SetOwner(this);
			((global::Umbrella.Patterns.Laziness.ISupportLazyOwnership<SurveyService>)(object)SetAsAnswered).SetOwner(this);
			((global::Umbrella.Patterns.Laziness.ISupportLazyOwnership<SurveyService>)(object)SetAsSkipped).SetOwner(this);
			((global::Umbrella.Patterns.Laziness.ISupportLazyOwnership<SurveyService>)(object)ClearSurveys).SetOwner(this);
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		protected virtual void DisposeFeedsOverride()
		{
			((object)IsAnswered as IDisposable)?.Dispose();
			((object)IsSkipped as IDisposable)?.Dispose();
			((object)SetAsAnswered as IDisposable)?.Dispose();
			((object)SetAsSkipped as IDisposable)?.Dispose();
			((object)ClearSurveys as IDisposable)?.Dispose();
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

		private SurveyService()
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

		~SurveyService()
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
