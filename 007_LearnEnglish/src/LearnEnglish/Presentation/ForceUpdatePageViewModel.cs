/*
 * Holds the lifecycle plumbing of a view model that acts as a feed store: it gets an id when
 * created, picks a scheduler and runs the feed setup hook during construction, and runs the
 * teardown hook when disposed. A state value moves from New to Initialized to Disposed through
 * atomic exchanges, so a repeated or late call changes nothing and at most writes a log line. The
 * private GetFeed, GetCollectionFeed, GetIntent and GetState helpers wrap a factory in a lazy
 * property that records the calling member's name, file and line with a kind tag.
 */
using System;
using System.Collections.Immutable;
using Uno.Extensions;
using Uno.Logging;
using System.ComponentModel;
using System.Threading;
using Windows.UI.Xaml;
using Windows.UI.Xaml.Data;
using Uno.Extensions.Specialized;
using velneNex.Umbrella.Patterns;
using velneNex.Umbrella.Activities;
using Microsoft.Practices.ServiceLocation;
using System.Runtime.CompilerServices;
using velneNex.Umbrella.Concurrency;
using velneNex.Umbrella.Patterns.Feeds;
using velneNex.Umbrella.Patterns.Feeds.Building;


namespace LearnEnglish.Presentation
{
	[Windows.UI.Xaml.Data.Bindable]
	[global::Umbrella.Feeds.GeneratedFeeds]
	public class ForceUpdatePageViewModel : global::velneNex.Umbrella.Presentation.Light.ViewModelBase, global::velneNex.Umbrella.Patterns.Feeds.Building.IFeedStore
	{
		[EditorBrowsable(EditorBrowsableState.Never)]
		private static class __FeedStoreState
		{
			public const int New = 0;
			public const int Initialized = 1;
			public const int Disposed = 2;
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		private readonly global::System.Int64 __feedStoreId = global::Umbrella.Feeds.Building.FeedStoreId.Next();

		[return: LazyFeed]
		private static global::velneNex.Umbrella.Patterns.Feeds.Feed<T> GetFeed<T>(global::velneNex.Umbrella.Patterns.Feeds.Building.LazyFeedProperty<ForceUpdatePageViewModel, global::velneNex.Umbrella.Patterns.Feeds.Feed<T>>.Factory factory, [CallerMemberName] string name = null, [CallerFilePath] string filePath = null, [CallerLineNumber] int lineNumber = -1)
		{
			return new global::velneNex.Umbrella.Patterns.Feeds.Building.LazyFeed<ForceUpdatePageViewModel, T>(new global::velneNex.Umbrella.Patterns.Feeds.Building.LazyFeedProperty<ForceUpdatePageViewModel, global::velneNex.Umbrella.Patterns.Feeds.Feed<T>>(name, global::velneNex.Umbrella.Patterns.Feeds.Building.FeedKind.Feed, factory, filePath, lineNumber));
		}

		[return: LazyFeed]
		private static global::velneNex.Umbrella.Patterns.Feeds.Feed<TIn, TOut> GetFeed<TIn, TOut>(global::velneNex.Umbrella.Patterns.Feeds.Building.LazyFeedProperty<ForceUpdatePageViewModel, global::velneNex.Umbrella.Patterns.Feeds.Feed<TIn, TOut>>.Factory factory, [CallerMemberName] string name = null, [CallerFilePath] string filePath = null, [CallerLineNumber] int lineNumber = -1)
		{
			return new global::velneNex.Umbrella.Patterns.Feeds.Building.LazyFeed<ForceUpdatePageViewModel, TIn, TOut>(new global::velneNex.Umbrella.Patterns.Feeds.Building.LazyFeedProperty<ForceUpdatePageViewModel, global::velneNex.Umbrella.Patterns.Feeds.Feed<TIn, TOut>>(name, global::velneNex.Umbrella.Patterns.Feeds.Building.FeedKind.FeedWithParameter, factory, filePath, lineNumber));
		}

		[return: LazyFeed]
		private static global::velneNex.Umbrella.Patterns.Feeds.CollectionFeed<T> GetCollectionFeed<T>(global::velneNex.Umbrella.Patterns.Feeds.Building.LazyFeedProperty<ForceUpdatePageViewModel, global::velneNex.Umbrella.Patterns.Feeds.CollectionFeed<T>>.Factory factory, [CallerMemberName] string name = null, [CallerFilePath] string filePath = null, [CallerLineNumber] int lineNumber = -1)
			where T : class, Uno.Equality.IKeyEquatable<T>
		{
			return new global::velneNex.Umbrella.Patterns.Feeds.Building.LazyCollectionFeed<ForceUpdatePageViewModel, T>(new global::velneNex.Umbrella.Patterns.Feeds.Building.LazyFeedProperty<ForceUpdatePageViewModel, global::velneNex.Umbrella.Patterns.Feeds.CollectionFeed<T>>(name, global::velneNex.Umbrella.Patterns.Feeds.Building.FeedKind.CollectionFeed, factory, filePath, lineNumber));
		}

		[return: LazyFeed]
		private static global::velneNex.Umbrella.Patterns.Feeds.CollectionFeed<TIn, TOutItem> GetCollectionFeed<TIn, TOutItem>(global::velneNex.Umbrella.Patterns.Feeds.Building.LazyFeedProperty<ForceUpdatePageViewModel, global::velneNex.Umbrella.Patterns.Feeds.CollectionFeed<TIn, TOutItem>>.Factory factory, [CallerMemberName] string name = null, [CallerFilePath] string filePath = null, [CallerLineNumber] int lineNumber = -1)
			where TOutItem : class, Uno.Equality.IKeyEquatable<TOutItem>
		{
			return new global::velneNex.Umbrella.Patterns.Feeds.Building.LazyCollectionFeed<ForceUpdatePageViewModel, TIn, TOutItem>(new global::velneNex.Umbrella.Patterns.Feeds.Building.LazyFeedProperty<ForceUpdatePageViewModel, global::velneNex.Umbrella.Patterns.Feeds.CollectionFeed<TIn, TOutItem>>(name, global::velneNex.Umbrella.Patterns.Feeds.Building.FeedKind.CollectionFeedWithParameter, factory, filePath, lineNumber));
		}

		[return: LazyFeed]
		private static global::velneNex.Umbrella.Patterns.Feeds.Intent<TResult> GetIntent<TResult>(global::velneNex.Umbrella.Patterns.Feeds.Building.LazyFeedProperty<ForceUpdatePageViewModel, global::velneNex.Umbrella.Patterns.Feeds.Intent<TResult>>.Factory factory, [CallerMemberName] string name = null, [CallerFilePath] string filePath = null, [CallerLineNumber] int lineNumber = -1)
		{
			return new global::velneNex.Umbrella.Patterns.Feeds.Building.LazyIntent<ForceUpdatePageViewModel, TResult>(new global::velneNex.Umbrella.Patterns.Feeds.Building.LazyFeedProperty<ForceUpdatePageViewModel, global::velneNex.Umbrella.Patterns.Feeds.Intent<TResult>>(name, global::velneNex.Umbrella.Patterns.Feeds.Building.FeedKind.Intent, factory, filePath, lineNumber));
		}

		[return: LazyFeed]
		private static global::velneNex.Umbrella.Patterns.Feeds.Intent<TParam, TResult> GetIntent<TParam, TResult>(global::velneNex.Umbrella.Patterns.Feeds.Building.LazyFeedProperty<ForceUpdatePageViewModel, global::velneNex.Umbrella.Patterns.Feeds.Intent<TParam, TResult>>.Factory factory, [CallerMemberName] string name = null, [CallerFilePath] string filePath = null, [CallerLineNumber] int lineNumber = -1)
		{
			return new global::velneNex.Umbrella.Patterns.Feeds.Building.LazyIntent<ForceUpdatePageViewModel, TParam, TResult>(new global::velneNex.Umbrella.Patterns.Feeds.Building.LazyFeedProperty<ForceUpdatePageViewModel, global::velneNex.Umbrella.Patterns.Feeds.Intent<TParam, TResult>>(name, global::velneNex.Umbrella.Patterns.Feeds.Building.FeedKind.IntentWithParameter, factory, filePath, lineNumber));
		}

		[return: LazyFeed]
		private static global::velneNex.Umbrella.Patterns.Feeds.State<T> GetState<T>(global::velneNex.Umbrella.Patterns.Feeds.Building.LazyFeedProperty<ForceUpdatePageViewModel, global::velneNex.Umbrella.Patterns.Feeds.State<T>>.Factory factory, [CallerMemberName] string name = null, [CallerFilePath] string filePath = null, [CallerLineNumber] int lineNumber = -1)
		{
			return new global::velneNex.Umbrella.Patterns.Feeds.Building.LazyState<ForceUpdatePageViewModel, T>(new global::velneNex.Umbrella.Patterns.Feeds.Building.LazyFeedProperty<ForceUpdatePageViewModel, global::velneNex.Umbrella.Patterns.Feeds.State<T>>(name, global::velneNex.Umbrella.Patterns.Feeds.Building.FeedKind.State, factory, filePath, lineNumber));
		}


		[Uno.ConstructorMethod]
		void InitializeFeeds(global::System.Reactive.Concurrency.IScheduler scheduler = null)
		{
			var previousState = global::System.Threading.Interlocked.CompareExchange(ref __feedStoreState, __FeedStoreState.Initialized, __FeedStoreState.New);
			switch (previousState)
			{
				case __FeedStoreState.New:
					// A null scheduler falls back to Schedulers.Default, and the constructor
					// passes null. The scheduler is stored before the override runs, so feed setup
					// can read it through IFeedStore.Scheduler.
					__feedStoreScheduler = scheduler ?? global::velneNex.Umbrella.Concurrency.Schedulers.Default;
					this.InitializeFeedsOverride();
					break;
				default:
					if (this.Log().IsEnabled(global::Microsoft.Extensions.Logging.LogLevel.Information))
					{
						this.Log().Info($"The feed store is in an invalid state ({previousState}). The 'InitializeFeeds' is being ignored.");
					}
					break;
			}
		}

		[Uno.DisposeMethod]
		void DisposeFeeds()
		{
			if (global::System.Threading.Interlocked.Exchange(ref __feedStoreState, __FeedStoreState.Disposed) != __FeedStoreState.Disposed)
			{
				this.DisposeFeedsOverride();
			}
		}

		/// <summary>
		/// Empty hooks for subclasses to set up and tear down their feeds. Each is reached at most
		/// once, through InitializeFeeds and DisposeFeeds.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		protected virtual void InitializeFeedsOverride()
		{
		}

		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		protected virtual void DisposeFeedsOverride()
		{
		}

		long global::velneNex.Umbrella.Patterns.Feeds.Building.IFeedStore.@Id
		{
			get { return __feedStoreId; }
		}

		/// <summary>
		/// Returns null until InitializeFeeds has run. The constructor runs it, so a constructed
		/// instance reports the scheduler chosen there.
		/// </summary>
		global::System.Reactive.Concurrency.IScheduler global::velneNex.Umbrella.Patterns.Feeds.Building.IFeedStore.@Scheduler
		{
			get { return __feedStoreScheduler; }
		}

		public ForceUpdatePageViewModel()
		{
			this.Initialize();
		}

		void Initialize(global::System.Reactive.Concurrency.IScheduler scheduler = null)
		{
			if (global::System.Threading.Interlocked.Exchange(ref __lifecycleIsInitialized, 1) == 0)
			{
				this.InitializeFeeds(scheduler);
			}
		}

		public override void Dispose(bool isDisposing)
		{
			base.Dispose(isDisposing);

			if (global::System.Threading.Interlocked.Exchange(ref __lifecycleIsDisposed, 1) == 0)
			{
				this.DisposeFeeds();
			}
		}

		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		private volatile int __feedStoreState = __FeedStoreState.New;

		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		private global::System.Reactive.Concurrency.IScheduler __feedStoreScheduler;

		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		private volatile int __lifecycleIsInitialized = 0;

		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		private volatile int __lifecycleIsDisposed = 0;
	}
}
