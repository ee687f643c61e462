using velneNex.Umbrella.Patterns.Feeds;
using velneNex.Umbrella.Patterns.Feeds.Building;
using velneNex.Umbrella.Patterns.Feeds.Serialization;
using Uno;
using Uno.Extensions;
using Uno.Logging;
using Uno.Serialization;
using Microsoft.Extensions.Logging;
using System;
using System.ComponentModel;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Net.Http.Headers;
using System.Reactive.Linq;
using System.Reactive;
using System.Reactive.Concurrency;
using System.Reactive.Threading.Tasks;
using LearnEnglish;
using LearnEnglish.Business.Services;
using LearnEnglish.Business;
using LearnEnglish.Presentation;
using LearnEnglish.Validation;
namespace LearnEnglish.Business
{
	public partial class UpdateService : IFeedStore, IDisposable
	{
		#region Helpers

		[return: LazyFeed]
		private static Feed<T> GetFeed<T>(LazyFeedProperty<UpdateService, Feed<T>>.Factory factory, [CallerMemberName]string? name = default, [CallerFilePath]string? filePath = default, [CallerLineNumber]int lineNumber = -1)
		{
			return new LazyFeed<UpdateService, T>(
				new LazyFeedProperty<UpdateService, Feed<T>>(name, FeedKind.Feed, factory, filePath, lineNumber));
		}

		[return: LazyFeed]
		private static Feed<TIn, TOut> GetFeed<TIn, TOut>(LazyFeedProperty<UpdateService, Feed<TIn, TOut>>.Factory factory, [CallerMemberName]string? name = default, [CallerFilePath]string? filePath = default, [CallerLineNumber]int lineNumber = -1)
		{
			return new LazyFeed<UpdateService, TIn, TOut>(
				new LazyFeedProperty<UpdateService, Feed<TIn, TOut>>(name, FeedKind.Feed, factory, filePath, lineNumber));
		}

		[return: LazyFeed]
		private static CollectionFeed<T> GetCollectionFeed<T>(LazyFeedProperty<UpdateService, CollectionFeed<T>>.Factory factory, [CallerMemberName]string? name = default, [CallerFilePath]string? filePath = default, [CallerLineNumber]int lineNumber = -1) where T : class, Uno.Equality.IKeyEquatable<T>
		{
			return new LazyCollectionFeed<UpdateService, T>(
				new LazyFeedProperty<UpdateService, CollectionFeed<T>>(name, FeedKind.CollectionFeed, factory, filePath, lineNumber));
		}

		[return: LazyFeed]
		private static CollectionFeed<TIn, TOutItem> GetCollectionFeed<TIn, TOutItem>(LazyFeedProperty<UpdateService, CollectionFeed<TIn, TOutItem>>.Factory factory, [CallerMemberName]string? name = default, [CallerFilePath]string? filePath = default, [CallerLineNumber]int lineNumber = -1) where TOutItem : class, Uno.Equality.IKeyEquatable<TOutItem>
		{
			return new LazyCollectionFeed<UpdateService, TIn, TOutItem>(
				new LazyFeedProperty<UpdateService, CollectionFeed<TIn, TOutItem>>(name, FeedKind.CollectionFeed, factory, filePath, lineNumber));
		}

		[return: LazyFeed]
		private static Intent<TResult> GetIntent<TResult>(LazyFeedProperty<UpdateService, Intent<TResult>>.Factory factory, [CallerMemberName]string? name = default, [CallerFilePath]string? filePath = default, [CallerLineNumber]int lineNumber = -1)
		{
			return new LazyIntent<UpdateService, TResult>(
				new LazyFeedProperty<UpdateService, Intent<TResult>>(name, FeedKind.Intent, factory, filePath, lineNumber));
		}

		[return: LazyFeed]
		private static Intent<TParam, TResult> GetIntent<TParam, TResult>(LazyFeedProperty<UpdateService, Intent<TParam, TResult>>.Factory factory, [CallerMemberName]string? name = default, [CallerFilePath]string? filePath = default, [CallerLineNumber]int lineNumber = -1)
		{
			return new LazyIntent<UpdateService, TParam, TResult>(
				new LazyFeedProperty<UpdateService, Intent<TParam, TResult>>(name, FeedKind.Intent, factory, filePath, lineNumber));
		}

		[return: LazyFeed]
		private static State<T> GetState<T>(LazyFeedProperty<UpdateService, State<T>>.Factory factory, [CallerMemberName]string? name = default, [CallerFilePath]string? filePath = default, [CallerLineNumber]int lineNumber = -1)
		{
			return new LazyState<UpdateService, T>(
				new LazyFeedProperty<UpdateService, State<T>>(name, FeedKind.State, factory, filePath, lineNumber));
		}

		#endregion

		#region Feed ProcessPreconditionFailed as Feed

		[EditorBrowsable(EditorBrowsableState.Never)]
		private Feed<global::System.Reactive.Unit> __feedStore_ProcessPreconditionFailed_feed;

		private Feed<global::System.Reactive.Unit> ProcessPreconditionFailedAsFeed()
		{
			if (__feedStore_ProcessPreconditionFailed_feed is {})
			{
				return __feedStore_ProcessPreconditionFailed_feed;
			}

			if (FeedPropertyInfo.FindCurrent() is null)
			{
				throw new InvalidOperationException($"You cannot use the method ProcessPreconditionFailedAsFeed() directly from your application code. You have to declare a feed property that wraps it, for instance: \r\nprivate Feed<global::System.Reactive.Unit> ProcessPreconditionFailed {{ get; }} = GetFeed(that => that.ProcessPreconditionFailedAsFeed());");
			}

			System.Threading.Interlocked.Exchange(ref __feedStore_ProcessPreconditionFailed_feed, this.FeedFromAsync<global::System.Reactive.Unit>(async ct => { await ProcessPreconditionFailed(ct); return global::System.Reactive.Unit.Default; }, fileName: @"C:\__w\468\s\LearnEnglish.Android\obj\Release\90\g\FeedsGenerator\Business\UpdateService.g.cs", lineNumber: 230));
			return __feedStore_ProcessPreconditionFailed_feed;
		}


		#endregion
		#region Feed ProcessPreconditionFailed as Message

		[EditorBrowsable(EditorBrowsableState.Never)]
		private Intent<global::System.Reactive.Unit> __feedStore_ProcessPreconditionFailed_intent;

		private Intent<global::System.Reactive.Unit> ProcessPreconditionFailedAsIntent()
		{
			if (__feedStore_ProcessPreconditionFailed_intent is {})
			{
				return __feedStore_ProcessPreconditionFailed_intent;
			}

			if (FeedPropertyInfo.FindCurrent() is null)
			{
				throw new InvalidOperationException($"You cannot use the method ProcessPreconditionFailedAsIntent() directly from your application code. You have to declare an intent property that wraps it, for instance: \r\nprivate Intent<global::System.Reactive.Unit> ProcessPreconditionFailed {{ get; }} = GetIntent(that => that.ProcessPreconditionFailedAsIntent());");
			}

			System.Threading.Interlocked.Exchange(ref __feedStore_ProcessPreconditionFailed_intent, this.IntentFromAsync<global::System.Reactive.Unit>(async ct => { await ProcessPreconditionFailed(ct); return global::System.Reactive.Unit.Default; }, fileName: @"C:\__w\468\s\LearnEnglish.Android\obj\Release\90\g\FeedsGenerator\Business\UpdateService.g.cs", lineNumber: 259));
			return __feedStore_ProcessPreconditionFailed_intent;
		}


		#endregion

		#region IFeedStore implementation

		global::System.Int64 global::velneNex.Umbrella.Patterns.Feeds.Building.IFeedStore.Id => __feedStoreId;
		global::System.Reactive.Concurrency.IScheduler global::velneNex.Umbrella.Patterns.Feeds.Building.IFeedStore.Scheduler => __feedStoreScheduler;

		[Uno.ConstructorMethodAttribute]
		private void InitializeFeeds(System.Reactive.Concurrency.IScheduler scheduler = null)
		{
			var state = System.Threading.Interlocked.CompareExchange(ref __feedStoreState, __FeedStoreState.Initialized, __FeedStoreState.New);
			if (state == __FeedStoreState.New)
			{
				this.__feedStoreScheduler = scheduler ?? global::velneNex.Umbrella.Concurrency.Schedulers.Default;
				this.InitializeFeedsOverride();
			}
			else if (this.Log().IsEnabled(LogLevel.Information))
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

		/// <summary>
		/// You can override this method instead of subscribing on GeneratingFeeds.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected virtual void InitializeFeedsOverride() { }
		/// <summary>
		/// You can override this method instead of subscribing on GeneratingFeeds.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected virtual void DisposeFeedsOverride() { }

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

		private UpdateService()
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

		/// <summary>The virtual Dispose pattern</summary>
		/// <param name="isDisposing">IsDisposing <see href="https://msdn.microsoft.com/en-us/library/b1yfkh5e(v=vs.110).aspx#Anchor_4"/></param>
		protected virtual void Dispose(bool isDisposing)
		{
			if (System.Threading.Interlocked.Exchange(ref __lifecycleIsDisposed, 1) == 0 & isDisposing)
			{
				this.InnerDispose();
				this.DisposeFeeds();
			}
		}

		#region Public interface

		/// <summary>Dispose the instance of this type. This method cannot be overriden.</summary>
		public void Dispose()
		{
			this.Dispose(true);
			System.GC.SuppressFinalize(this);
		}

		~UpdateService()
		{
			this.Dispose(false);
		}

		#endregion

		[EditorBrowsable(EditorBrowsableState.Never)]
		private System.Int32 __lifecycleIsInitialized;
		[EditorBrowsable(EditorBrowsableState.Never)]
		private System.Int32 __lifecycleIsDisposed;

		#endregion
	}
}
