/*
 * Serves as a view model base that is also a feed store: it creates lazy feeds, collection feeds,
 * intents and states, and tracks its own lifecycle in integer fields changed only through
 * Interlocked operations. The constructor calls Initialize, which lets InitializeFeeds run once;
 * that moves the store from New to Initialized, picks a scheduler and then calls
 * InitializeFeedsOverride. Dispose(bool) always runs the base disposal, then lets DisposeFeeds run
 * once, which marks the store Disposed and calls DisposeFeedsOverride. The scheduler chosen during
 * initialization is what IFeedStore.Scheduler returns.
 */
using System;
using velneNex.Umbrella.Patterns.Feeds.Building;
namespace LearnEnglish.Presentation
{
    [global::Windows.UI.Xaml.Data.BindableAttribute()]
    [global::Umbrella.Feeds.GeneratedFeedsAttribute()]
    public class LibraryTabViewModelBase : 
    	velneNex.Umbrella.Presentation.Light.ViewModelBase, 
    	velneNex.Umbrella.Patterns.Feeds.Building.IFeedStore,
    	global::System.IDisposable
    {
    	/// <summary>
    	/// Assigned only inside InitializeFeeds, after the New-to-Initialized transition succeeds;
    	/// before that, or if that transition fails, IFeedStore.Scheduler returns null.
    	/// </summary>
    	[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
    	private global::System.Reactive.Concurrency.IScheduler __feedStoreScheduler;
    	
    	/// <summary>
    	/// Defines the current state of this feed store, cf. __FeedStoreState.
    	/// </summary>
    	[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
    	private int __feedStoreState;

    	/// <summary>
    	/// Latch holding 0 or 1; Initialize swaps in 1, and only the call that saw 0 goes on to
    	/// InitializeFeeds.
    	/// </summary>
    	[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
    	private int __lifecycleIsInitialized;

    	/// <summary>
    	/// Latch holding 0 or 1 for Dispose, so DisposeFeeds is reached at most once even though
    	/// base.Dispose runs on every call.
    	/// </summary>
    	[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
    	private int __lifecycleIsDisposed;
    	
    	/// <summary>
    	/// name, filePath and lineNumber come from the call site through caller-info attributes, so
    	/// a property getter calling GetFeed labels the lazy feed with that property's name; the
    	/// factory is only stored here, not invoked.
    	/// </summary>
    	[return: LazyFeed()]
    	private static velneNex.Umbrella.Patterns.Feeds.Feed<T> GetFeed<T>(LazyFeedProperty<LibraryTabViewModelBase, velneNex.Umbrella.Patterns.Feeds.Feed<T>>.Factory factory, [global::System.Runtime.CompilerServices.CallerMemberName]string name = null, [global::System.Runtime.CompilerServices.CallerFilePath]string filePath = null, [global::System.Runtime.CompilerServices.CallerLineNumber]int lineNumber = -1)
    	{
    		return new LazyFeed<LibraryTabViewModelBase, T>(new LazyFeedProperty<LibraryTabViewModelBase, velneNex.Umbrella.Patterns.Feeds.Feed<T>>(name, FeedKind.Feed, factory, filePath, lineNumber));
    	}
    	
    	/// <summary>
    	/// Same as the single-type overload, but tagged FeedWithInTypeParam for a feed that takes
    	/// an input of type TIn.
    	/// </summary>
    	[return: LazyFeed()]
    	private static velneNex.Umbrella.Patterns.Feeds.Feed<TIn, TOut> GetFeed<TIn, TOut>(LazyFeedProperty<LibraryTabViewModelBase, velneNex.Umbrella.Patterns.Feeds.Feed<TIn, TOut>>.Factory factory, [global::System.Runtime.CompilerServices.CallerMemberName]string name = null, [global::System.Runtime.CompilerServices.CallerFilePath]string filePath = null, [global::System.Runtime.CompilerServices.CallerLineNumber]int lineNumber = -1)
    	{
    		return new LazyFeed<LibraryTabViewModelBase, TIn, TOut>(new LazyFeedProperty<LibraryTabViewModelBase, velneNex.Umbrella.Patterns.Feeds.Feed<TIn, TOut>>(name, FeedKind.FeedWithInTypeParam, factory, filePath, lineNumber));
    	}
    	
    	/// <summary>
    	/// T must be a reference type implementing IKeyEquatable&lt;T&gt;, a constraint checked
    	/// when the calling code is compiled, so items can be matched by key.
    	/// </summary>
    	[return: LazyFeed()]
    	private static velneNex.Umbrella.Patterns.Feeds.CollectionFeed<T> GetCollectionFeed<T>(LazyFeedProperty<LibraryTabViewModelBase, velneNex.Umbrella.Patterns.Feeds.CollectionFeed<T>>.Factory factory, [global::System.Runtime.CompilerServices.CallerMemberName]string name = null, [global::System.Runtime.CompilerServices.CallerFilePath]string filePath = null, [global::System.Runtime.CompilerServices.CallerLineNumber]int lineNumber = -1) where T:class, global::Uno.Equality.IKeyEquatable<T>
    	{
    		return new LazyCollectionFeed<LibraryTabViewModelBase, T>(new LazyFeedProperty<LibraryTabViewModelBase, velneNex.Umbrella.Patterns.Feeds.CollectionFeed<T>>(name, FeedKind.CollectionFeed, factory, filePath, lineNumber));
    	}
    	
    	/// <summary>
    	/// Only the output item type carries the key-equality constraint; TIn is unrestricted.
    	/// </summary>
    	[return: LazyFeed()]
    	private static velneNex.Umbrella.Patterns.Feeds.CollectionFeed<TIn, TOutItem> GetCollectionFeed<TIn, TOutItem>(LazyFeedProperty<LibraryTabViewModelBase, velneNex.Umbrella.Patterns.Feeds.CollectionFeed<TIn, TOutItem>>.Factory factory, [global::System.Runtime.CompilerServices.CallerMemberName]string name = null, [global::System.Runtime.CompilerServices.CallerFilePath]string filePath = null, [global::System.Runtime.CompilerServices.CallerLineNumber]int lineNumber = -1) where TOutItem:class, global::Uno.Equality.IKeyEquatable<TOutItem>
    	{
    		return new LazyCollectionFeed<LibraryTabViewModelBase, TIn, TOutItem>(new LazyFeedProperty<LibraryTabViewModelBase, velneNex.Umbrella.Patterns.Feeds.CollectionFeed<TIn, TOutItem>>(name, FeedKind.CollectionFeedWithInTypeParam, factory, filePath, lineNumber));
    	}
    	
    	/// <summary>
    	/// Wraps the factory as a lazy intent tagged FeedKind.Intent, labelled by the calling
    	/// member.
    	/// </summary>
    	[return: LazyFeed()]
    	private static velneNex.Umbrella.Patterns.Feeds.Intent<TResult> GetIntent<TResult>(LazyFeedProperty<LibraryTabViewModelBase, velneNex.Umbrella.Patterns.Feeds.Intent<TResult>>.Factory factory, [global::System.Runtime.CompilerServices.CallerMemberName]string name = null, [global::System.Runtime.CompilerServices.CallerFilePath]string filePath = null, [global::System.Runtime.CompilerServices.CallerLineNumber]int lineNumber = -1)
    	{
    		return new LazyIntent<LibraryTabViewModelBase, TResult>(new LazyFeedProperty<LibraryTabViewModelBase, velneNex.Umbrella.Patterns.Feeds.Intent<TResult>>(name, FeedKind.Intent, factory, filePath, lineNumber));
    	}
    	
    	/// <summary>
    	/// Parameterised variant, tagged IntentWithParam.
    	/// </summary>
    	[return: LazyFeed()]
    	private static velneNex.Umbrella.Patterns.Feeds.Intent<TParam, TResult> GetIntent<TParam, TResult>(LazyFeedProperty<LibraryTabViewModelBase, velneNex.Umbrella.Patterns.Feeds.Intent<TParam, TResult>>.Factory factory, [global::System.Runtime.CompilerServices.CallerMemberName]string name = null, [global::System.Runtime.CompilerServices.CallerFilePath]string filePath = null, [global::System.Runtime.CompilerServices.CallerLineNumber]int lineNumber = -1)
    	{
    		return new LazyIntent<LibraryTabViewModelBase, TParam, TResult>(new LazyFeedProperty<LibraryTabViewModelBase, velneNex.Umbrella.Patterns.Feeds.Intent<TParam, TResult>>(name, FeedKind.IntentWithParam, factory, filePath, lineNumber));
    	}
    	
    	/// <summary>
    	/// Wraps the factory as a lazy state tagged FeedKind.State, labelled by the calling member.
    	/// </summary>
    	[return: LazyFeed()]
    	private static velneNex.Umbrella.Patterns.Feeds.State<T> GetState<T>(LazyFeedProperty<LibraryTabViewModelBase, velneNex.Umbrella.Patterns.Feeds.State<T>>.Factory factory, [global::System.Runtime.CompilerServices.CallerMemberName]string name = null, [global::System.Runtime.CompilerServices.CallerFilePath]string filePath = null, [global::System.Runtime.CompilerServices.CallerLineNumber]int lineNumber = -1)
    	{
    		return new LazyState<LibraryTabViewModelBase, T>(new LazyFeedProperty<LibraryTabViewModelBase, velneNex.Umbrella.Patterns.Feeds.State<T>>(name, FeedKind.State, factory, filePath, lineNumber));
    	}

        /// <summary>
        /// Gets the unique identifier of this feed store.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        private readonly long __feedStoreId = global::Umbrella.Feeds.Building.FeedStoreId.Next();

    	/// <summary>
    	/// Fixed for the life of the instance, taken once from FeedStoreId.Next() when the field is
    	/// initialized.
    	/// </summary>
    	long IFeedStore.Id => __feedStoreId;

    	global::System.Reactive.Concurrency.IScheduler IFeedStore.Scheduler => __feedStoreScheduler;

    	/// <summary>
    	/// Reached through Initialize, whose latch lets only the first call through.
    	/// </summary>
    	[global::Uno.ConstructorMethodAttribute]
        private void InitializeFeeds(global::System.Reactive.Concurrency.IScheduler scheduler = null)
    	{
            const int New = __FeedStoreState.New, Initialized = __FeedStoreState.Initialized;

            // Atomically sets Initialized only if the state is still New and returns the prior
            // value; for example, if DisposeFeeds already ran, the state stays 2 (Disposed),
            // previousState is 2, and initialization is skipped.
            var previousState = global::System.Threading.Interlocked.CompareExchange(ref __feedStoreState, Initialized, New);
            if(previousState != New)
            {
                var logger = Uno.Extensions.LogExtensionPoint.Log(this);
                // Checked first so the interpolated message is only built when Information logging
                // is enabled.
                if (logger.IsEnabled(global::Microsoft.Extensions.Logging.LogLevel.Information))
                {
                    global::Uno.Logging.LogExtensions.Info(logger, $"The feed store is in an invalid state ({previousState}). The 'InitializeFeeds' is being ignored.", null);
                }
                return;
            }

            // A null argument, which is what the constructor passes, selects the library's default
            // scheduler.
            __feedStoreScheduler = scheduler ?? global::velneNex.Umbrella.Concurrency.Schedulers.Default;

    		// Called after the scheduler is stored, so an override can already read
    		// IFeedStore.Scheduler.
    		InitializeFeedsOverride();
    	}

        /// <summary>
        /// Empty hook that a derived class can override to set up its feeds; it runs at most once,
        /// only after a successful New-to-Initialized transition.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        protected virtual void InitializeFeedsOverride() 
        {
        }

        /// <summary>
        /// Reached through Dispose, which lets only its first call through.
        /// </summary>
        [global::Uno.DisposeMethodAttribute]
        private void DisposeFeeds()
        {
            const int Disposed = __FeedStoreState.Disposed;
            // Exchange stores Disposed unconditionally and returns the prior value, so the
            // override runs only when the store was New or Initialized; because the state is then
            // Disposed, a later InitializeFeeds fails its compare-exchange.
            if(global::System.Threading.Interlocked.Exchange(ref __feedStoreState, Disposed) != Disposed)
            {
                DisposeFeedsOverride();
            }
        }

        /// <summary>
        /// Empty cleanup hook for derived classes, called at most once.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        protected virtual void DisposeFeedsOverride() 
        {
        }

    	/// <summary>
    	/// Constructs a new instance of feed store.
    	/// </summary>
        public LibraryTabViewModelBase()
        {
            // Runs initialization with a null scheduler, so the default scheduler applies; because
            // of the latch, any later call to Initialize does nothing.
            Initialize();
        }

        /// <summary>
        /// Initializes feeds of this store using the specified scheduler.
        /// </summary>
        /// <param name="scheduler">The scheduler to use to produce updates on the feeds in this store. If <code>null</code>, uses the default schedulers.</param>
        private void Initialize(global::System.Reactive.Concurrency.IScheduler scheduler = null)
        {
            if (global::System.Threading.Interlocked.Exchange(ref __lifecycleIsInitialized, 1) == 0)
            {
                InitializeFeeds(scheduler);
            }
        }
        
        /// <summary>
        /// Cleans up resources associated with this instance.
        /// </summary>
        /// <param name="isDisposing">Value indicating whether this object is disposing.</param>
        public override void Dispose(bool isDisposing)
        {
            // Runs before the latch check, so the base disposal happens on every call while feed
            // disposal happens once.
            base.Dispose(isDisposing);
            if (global::System.Threading.Interlocked.Exchange(ref __lifecycleIsDisposed, 1) == 0)
            {
                DisposeFeeds();
            }
        }

        /// <summary>
        /// Represents the state of the feed store.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        private static class __FeedStoreState
        {
            /// <summary>
            /// Starting value, because the int field defaults to 0.
            /// </summary>
            public const int New = 0;
            /// <summary>
            /// Set only by InitializeFeeds when the state was New.
            /// </summary>
            public const int Initialized = 1;
            /// <summary>
            /// Terminal state: set by DisposeFeeds, and no code path leaves it.
            /// </summary>
            public const int Disposed = 2;
        }
    }
}
