/*
 * Wraps a single transcript item together with the page view model that owns it, and gives the
 * wrapper a one-shot feed-store lifecycle plus value and key equality. Construction stores the
 * item and parent, then calls Initialize, which starts the feed store once on a scheduler; Dispose
 * or the finalizer routes through Dispose(bool), which tears the feeds down once. Full equality
 * first compares cached hash codes, then the item and the parent. Key equality looks only at the
 * item's key. The static Get* helpers wrap a factory in a lazy feed, intent or state object tagged
 * with the calling member's name, file and line.
 */
using Uno.Extensions;
using Uno.Logging;
namespace LearnEnglish.Presentation
{
	[global::Windows.UI.Xaml.Data.Bindable]
	[global::Umbrella.Feeds.GeneratedFeedsAttribute]
	[global::Uno.GeneratedEquality]
	public class TranscriptItemViewModel : global::velneNex.Umbrella.Patterns.Feeds.Building.IFeedStore, global::System.IEquatable<global::LearnEnglish.Presentation.TranscriptItemViewModel>, global::Uno.Equality.IKeyEquatable<global::LearnEnglish.Presentation.TranscriptItemViewModel>, global::Uno.Equality.IKeyEquatable, global::System.IDisposable
	{
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		private readonly long __feedStoreId = global::Umbrella.Feeds.Building.FeedStoreId.Next();

		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		private global::System.Reactive.Concurrency.IScheduler __feedStoreScheduler;

		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		private int __feedStoreState;
		
		[global::Uno.ConstructorMethod]
		private void InitializeFeeds(global::System.Reactive.Concurrency.IScheduler scheduler = null)
		{
			// The move to Initialized happens only if the state is still New; the returned old
			// value says whether this call won.
			var wasNew = global::System.Threading.Interlocked.CompareExchange(ref __feedStoreState, __FeedStoreState.Initialized, __FeedStoreState.New);
			if(wasNew == __FeedStoreState.New)
			{
				// A null scheduler falls back to the default; the constructor passes none, so
				// instances built through it use Schedulers.Default.
				__feedStoreScheduler = scheduler ?? global::velneNex.Umbrella.Concurrency.Schedulers.Default;
				InitializeFeedsOverride();
			}
			else
			{
				// Reached when the state was already Initialized (1) or Disposed (2). For example,
				// a call after DisposeFeeds logs "(2)" at Information level and changes nothing.
				var log = this.Log();
				if(log.IsEnabled(global::Microsoft.Extensions.Logging.LogLevel.Information))
				{
					log.Info($"The feed store is in an invalid state ({wasNew}). The 'InitializeFeeds' is being ignored.");
				}
			}
		}

		[global::Uno.DisposeMethod]
		private void DisposeFeeds()
		{
			// Moves to Disposed from any state, so disposing a store that was never initialized
			// still runs DisposeFeedsOverride once; later calls see Disposed and do nothing.
			var wasState = global::System.Threading.Interlocked.Exchange(ref __feedStoreState, __FeedStoreState.Disposed);
			if(wasState != __FeedStoreState.Disposed)
			{
				DisposeFeedsOverride();
			}
		}
		
		/// <summary>
		/// Empty hook, run once after the scheduler is set, for subclasses to build their feeds.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		protected virtual void InitializeFeedsOverride()
		{
		}
		
		/// <summary>
		/// Empty hook, run once on the first DisposeFeeds call.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		protected virtual void DisposeFeedsOverride()
		{
		}
		
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		private static class __FeedStoreState
		{
			public const int New = 0;
			public const int Initialized = 1;
			public const int Disposed = 2;
		}

		/// <summary>
		/// CallerMemberName fills name with the calling property, so each lazy property is
		/// identified by that member plus the caller's file and line. This overload tags the
		/// property FeedKind.Feed.
		/// </summary>
		[return: global::velneNex.Umbrella.Patterns.Feeds.Building.LazyFeed]
		private static global::velneNex.Umbrella.Patterns.Feeds.Feed<T> GetFeed<T>(global::velneNex.Umbrella.Patterns.Feeds.Building.LazyFeedProperty<global::LearnEnglish.Presentation.TranscriptItemViewModel, global::velneNex.Umbrella.Patterns.Feeds.Feed<T>>.Factory factory, [global::System.Runtime.CompilerServices.CallerMemberName] string name = null, [global::System.Runtime.CompilerServices.CallerFilePath] string filePath = null, [global::System.Runtime.CompilerServices.CallerLineNumber] int lineNumber = -1)
		{
			return new global::velneNex.Umbrella.Patterns.Feeds.Building.LazyFeed<global::LearnEnglish.Presentation.TranscriptItemViewModel, T>(new global::velneNex.Umbrella.Patterns.Feeds.Building.LazyFeedProperty<global::LearnEnglish.Presentation.TranscriptItemViewModel,global::velneNex.Umbrella.Patterns.Feeds.Feed<T>>(name, global::velneNex.Umbrella.Patterns.Feeds.Building.FeedKind.Feed, factory, filePath, lineNumber));
		}

		[return: global::velneNex.Umbrella.Patterns.Feeds.Building.LazyFeed]
		private static global::velneNex.Umbrella.Patterns.Feeds.Feed<TIn, TOut> GetFeed<TIn, TOut>(global::velneNex.Umbrella.Patterns.Feeds.Building.LazyFeedProperty<global::LearnEnglish.Presentation.TranscriptItemViewModel, global::velneNex.Umbrella.Patterns.Feeds.Feed<TIn, TOut>>.Factory factory, [global::System.Runtime.CompilerServices.CallerMemberName] string name = null, [global::System.Runtime.CompilerServices.CallerFilePath] string filePath = null, [global::System.Runtime.CompilerServices.CallerLineNumber] int lineNumber = -1)
		{
			return new global::velneNex.Umbrella.Patterns.Feeds.Building.LazyFeed<global::LearnEnglish.Presentation.TranscriptItemViewModel, TIn, TOut>(new global::velneNex.Umbrella.Patterns.Feeds.Building.LazyFeedProperty<global::LearnEnglish.Presentation.TranscriptItemViewModel,global::velneNex.Umbrella.Patterns.Feeds.Feed<TIn, TOut>>(name, global::velneNex.Umbrella.Patterns.Feeds.Building.FeedKind.Feed, factory, filePath, lineNumber));
		}

		/// <summary>
		/// Collection items must be classes implementing IKeyEquatable, which the collection feed
		/// can use to match items by key. The property is tagged FeedKind.CollectionFeed.
		/// </summary>
		[return: global::velneNex.Umbrella.Patterns.Feeds.Building.LazyFeed]
		private static global::velneNex.Umbrella.Patterns.Feeds.CollectionFeed<T> GetCollectionFeed<T>(global::velneNex.Umbrella.Patterns.Feeds.Building.LazyFeedProperty<global::LearnEnglish.Presentation.TranscriptItemViewModel, global::velneNex.Umbrella.Patterns.Feeds.CollectionFeed<T>>.Factory factory, [global::System.Runtime.CompilerServices.CallerMemberName] string name = null, [global::System.Runtime.CompilerServices.CallerFilePath] string filePath = null, [global::System.Runtime.CompilerServices.CallerLineNumber] int lineNumber = -1) where T : class, global::Uno.Equality.IKeyEquatable<T>
		{
			return new global::velneNex.Umbrella.Patterns.Feeds.Building.LazyCollectionFeed<global::LearnEnglish.Presentation.TranscriptItemViewModel, T>(new global::velneNex.Umbrella.Patterns.Feeds.Building.LazyFeedProperty<global::LearnEnglish.Presentation.TranscriptItemViewModel, global::velneNex.Umbrella.Patterns.Feeds.CollectionFeed<T>>(name, global::velneNex.Umbrella.Patterns.Feeds.Building.FeedKind.CollectionFeed, factory, filePath, lineNumber));
		}

		[return: global::velneNex.Umbrella.Patterns.Feeds.Building.LazyFeed]
		private static global::velneNex.Umbrella.Patterns.Feeds.CollectionFeed<TIn, TOutItem> GetCollectionFeed<TIn, TOutItem>(global::velneNex.Umbrella.Patterns.Feeds.Building.LazyFeedProperty<global::LearnEnglish.Presentation.TranscriptItemViewModel, global::velneNex.Umbrella.Patterns.Feeds.CollectionFeed<TIn, TOutItem>>.Factory factory, [global::System.Runtime.CompilerServices.CallerMemberName] string name = null, [global::System.Runtime.CompilerServices.CallerFilePath] string filePath = null, [global::System.Runtime.CompilerServices.CallerLineNumber] int lineNumber = -1) where TOutItem : class, global::Uno.Equality.IKeyEquatable<TOutItem>
		{
			return new global::velneNex.Umbrella.Patterns.Feeds.Building.LazyCollectionFeed<global::LearnEnglish.Presentation.TranscriptItemViewModel, TIn, TOutItem>(new global::velneNex.Umbrella.Patterns.Feeds.Building.LazyFeedProperty<global::LearnEnglish.Presentation.TranscriptItemViewModel, global::velneNex.Umbrella.Patterns.Feeds.CollectionFeed<TIn, TOutItem>>(name, global::velneNex.Umbrella.Patterns.Feeds.Building.FeedKind.CollectionFeed, factory, filePath, lineNumber));
		}

		/// <summary>
		/// Intent helpers differ only in tag: Intent here and ParameterizedIntent for the two-type
		/// overload below.
		/// </summary>
		[return: global::velneNex.Umbrella.Patterns.Feeds.Building.LazyFeed]
		private static global::velneNex.Umbrella.Patterns.Feeds.Intent<TResult> GetIntent<TResult>(global::velneNex.Umbrella.Patterns.Feeds.Building.LazyFeedProperty<global::LearnEnglish.Presentation.TranscriptItemViewModel, global::velneNex.Umbrella.Patterns.Feeds.Intent<TResult>>.Factory factory, [global::System.Runtime.CompilerServices.CallerMemberName] string name = null, [global::System.Runtime.CompilerServices.CallerFilePath] string filePath = null, [global::System.Runtime.CompilerServices.CallerLineNumber] int lineNumber = -1)
		{
			return new global::velneNex.Umbrella.Patterns.Feeds.Building.LazyIntent<global::LearnEnglish.Presentation.TranscriptItemViewModel, TResult>(new global::velneNex.Umbrella.Patterns.Feeds.Building.LazyFeedProperty<global::LearnEnglish.Presentation.TranscriptItemViewModel, global::velneNex.Umbrella.Patterns.Feeds.Intent<TResult>>(name, global::velneNex.Umbrella.Patterns.Feeds.Building.FeedKind.Intent, factory, filePath, lineNumber));
		}

		[return: global::velneNex.Umbrella.Patterns.Feeds.Building.LazyFeed]
		private static global::velneNex.Umbrella.Patterns.Feeds.Intent<TParam, TResult> GetIntent<TParam, TResult>(global::velneNex.Umbrella.Patterns.Feeds.Building.LazyFeedProperty<global::LearnEnglish.Presentation.TranscriptItemViewModel, global::velneNex.Umbrella.Patterns.Feeds.Intent<TParam, TResult>>.Factory factory, [global::System.Runtime.CompilerServices.CallerMemberName] string name = null, [global::System.Runtime.CompilerServices.CallerFilePath] string filePath = null, [global::System.Runtime.CompilerServices.CallerLineNumber] int lineNumber = -1)
		{
			return new global::velneNex.Umbrella.Patterns.Feeds.Building.LazyIntent<global::LearnEnglish.Presentation.TranscriptItemViewModel, TParam, TResult>(new global::velneNex.Umbrella.Patterns.Feeds.Building.LazyFeedProperty<global::LearnEnglish.Presentation.TranscriptItemViewModel, global::velneNex.Umbrella.Patterns.Feeds.Intent<TParam, TResult>>(name, global::velneNex.Umbrella.Patterns.Feeds.Building.FeedKind.ParameterizedIntent, factory, filePath, lineNumber));
		}

		/// <summary>
		/// Wraps a state factory in a LazyState tagged FeedKind.State, otherwise built like the
		/// feed helpers above.
		/// </summary>
		[return: global::velneNex.Umbrella.Patterns.Feeds.Building.LazyFeed]
		private static global::velneNex.Umbrella.Patterns.Feeds.State<T> GetState<T>(global::velneNex.Umbrella.Patterns.Feeds.Building.LazyFeedProperty<global::LearnEnglish.Presentation.TranscriptItemViewModel, global::velneNex.Umbrella.Patterns.Feeds.State<T>>.Factory factory, [global::System.Runtime.CompilerServices.CallerMemberName] string name = null, [global::System.Runtime.CompilerServices.CallerFilePath] string filePath = null, [global::System.Runtime.CompilerServices.CallerLineNumber] int lineNumber = -1)
		{
			return new global::velneNex.Umbrella.Patterns.Feeds.Building.LazyState<global::LearnEnglish.Presentation.TranscriptItemViewModel, T>(new global::velneNex.Umbrella.Patterns.Feeds.Building.LazyFeedProperty<global::LearnEnglish.Presentation.TranscriptItemViewModel, global::velneNex.Umbrella.Patterns.Feeds.State<T>>(name, global::velneNex.Umbrella.Patterns.Feeds.Building.FeedKind.State, factory, filePath, lineNumber));
		}
		global::System.Reactive.Concurrency.IScheduler global::velneNex.Umbrella.Patterns.Feeds.Building.IFeedStore.Scheduler  => __feedStoreScheduler;
		long global::velneNex.Umbrella.Patterns.Feeds.Building.IFeedStore.Id  => __feedStoreId;

		#region Equatable, IDynamicEquatable, IImmutable

		/// <summary>
		/// Filled on the first GetHashCode call and reused after that; it depends only on
		/// TranscriptItem.
		/// </summary>
		private global::System.Nullable<int> _computedHashCode;

				/// <summary>
				/// The only equality key; being get-only, it can be set only in a constructor, so
				/// the cached hash codes stay tied to the same item reference.
				/// </summary>
				[global::Uno.EqualityKey(global::Uno.Equality.KeyEqualityMode.Enforce)]
		public global::LearnEnglish.Client.TranscriptItemData TranscriptItem { get; }

		/// <summary>
		/// Settable and compared in InnerEquals but left out of both hash codes, so changing it
		/// keeps the cached hashes valid but can change what Equals returns.
		/// </summary>
		public global::LearnEnglish.Presentation.VideoPageViewModel Parent { get; set; }
		
		/// <summary>
		/// The item and parent are stored before Initialize runs, so any InitializeFeedsOverride
		/// sees both.
		/// </summary>
		public TranscriptItemViewModel(global::LearnEnglish.Client.TranscriptItemData item, global::LearnEnglish.Presentation.VideoPageViewModel parent)
		{
		TranscriptItem = item;
		Parent = parent;
					Initialize();
				}

		public static bool Equals(global::LearnEnglish.Presentation.TranscriptItemViewModel a, global::LearnEnglish.Presentation.TranscriptItemViewModel b)
		{
			// Also covers the case where both are null, returning true.
			if(global::System.Object.ReferenceEquals(a, b))
			{
				return true;
			}

			// With a null and b not null, the result is false.
			if(global::System.Object.ReferenceEquals(a, null))
			{
				return global::System.Object.ReferenceEquals(b, null);
			}

			return !global::System.Object.ReferenceEquals(b, null) && a.InnerEquals(b);
		}

		public bool Equals(global::LearnEnglish.Presentation.TranscriptItemViewModel other)
		{
			if(global::System.Object.ReferenceEquals(this, other))
			{
				return true;
			}

			if(global::System.Object.ReferenceEquals(other, null))
			{
				return false;
			}

			return InnerEquals(other);
		}

				public override bool Equals(object other)
		{
			// The as cast turns any object that is not a TranscriptItemViewModel into null, so
			// such objects compare unequal.
			return this.Equals(other as global::LearnEnglish.Presentation.TranscriptItemViewModel);
		}

		private bool InnerEquals(global::LearnEnglish.Presentation.TranscriptItemViewModel other)
		{
			// Different hashes prove the items differ, so the comparisons below are skipped; equal
			// hashes can still collide, so the items are still compared.
			var hashCode = other.GetHashCode();
			if(hashCode != GetHashCode())
			{
				return false;
			}

			if(!global::System.Collections.Generic.EqualityComparer<global::LearnEnglish.Client.TranscriptItemData>.Default.Equals(TranscriptItem, other.TranscriptItem))
			{
				return false;
			}
			// Parent is compared with its type's default equality, and a null parent equals only
			// another null parent.
			if(!global::System.Collections.Generic.EqualityComparer<global::LearnEnglish.Presentation.VideoPageViewModel>.Default.Equals(Parent, other.Parent))
			{
				return false;
			}
			return true;
		}

		public static bool operator ==(global::LearnEnglish.Presentation.TranscriptItemViewModel a, global::LearnEnglish.Presentation.TranscriptItemViewModel b) => TranscriptItemViewModel.Equals(a, b);
		public static bool operator !=(global::LearnEnglish.Presentation.TranscriptItemViewModel a, global::LearnEnglish.Presentation.TranscriptItemViewModel b) => !TranscriptItemViewModel.Equals(a, b);

		public override int GetHashCode()
		{
			#pragma warning disable 162
			// The null-coalescing assignment computes the hash once and stores it; later calls
			// return the stored value.
			return _computedHashCode ?? (_computedHashCode = ComputeHashCode()).GetValueOrDefault();
			#pragma warning restore 162
		}

		private int ComputeHashCode()
		{
			unchecked
			{
				// A null item leaves the hash at this seed. An item whose hash is 0 gives (0 *
				// 223469) ^ 104729 = 104729 as well, so the two collide and InnerEquals decides.
				var hashCode = (int)104729;

				if(TranscriptItem != null)
				{
					// unchecked lets the multiply wrap on overflow instead of throwing.
					hashCode = (TranscriptItem.GetHashCode()*(int)223469) ^ hashCode;
				}
				return hashCode;
			}
		}

				public bool KeyEquals(object other)
		{
			// Non-matching types become null through as and therefore return false.
			return KeyEquals(other as global::LearnEnglish.Presentation.TranscriptItemViewModel);
		}

				private global::System.Nullable<int> _computedKeyHashCode;

		public bool KeyEquals(global::LearnEnglish.Presentation.TranscriptItemViewModel other)
		{
			if(global::System.Object.ReferenceEquals(this, other))
			{
				return true;
			}

			if(global::System.Object.ReferenceEquals(other, null))
			{
				return false;
			}

			return InnerKeyEquals(other);
		}

		private bool InnerKeyEquals(global::LearnEnglish.Presentation.TranscriptItemViewModel other)
		{
			// The key hash is compared first in the same way as InnerEquals, to reject mismatches
			// early.
			var hashCode = other.GetKeyHashCode();
			if(hashCode != GetKeyHashCode())
			{
				return false;
			}

			// The cast requires the item's runtime type to implement IKeyEquatable; the item's own
			// KeyEquals then decides, and two null items count as key-equal.
			if(!(TranscriptItem == null ? other.TranscriptItem == null : ((global::Uno.Equality.IKeyEquatable)TranscriptItem).KeyEquals(other.TranscriptItem)))
			{
				return false;
			}
			return true;
		}

		public int GetKeyHashCode()
		{
			#pragma warning disable 162
			// Cached like GetHashCode; computed once from the item's key hash.
			return _computedKeyHashCode ?? (_computedKeyHashCode = ComputeKeyHashCode()).GetValueOrDefault();
			#pragma warning restore 162
		}

		private int ComputeKeyHashCode()
		{
			unchecked
			{
				var hashCode = (int)104729;

				if(TranscriptItem != null)
				{
					// Same seed and multiplier as ComputeHashCode, but built from the item's key
					// hash, so items that are key-equal but differ in value give equal key hashes
					// here.
					hashCode = (((global::Uno.Equality.IKeyEquatable)TranscriptItem).GetKeyHashCode()*(int)223469) ^ hashCode;
				}
				return hashCode;
			}
		}

		#endregion
		#region Lifecycle

		/// <summary>
		/// Set from 0 to 1 by the first Initialize call; later calls see 1 and skip
		/// InitializeFeeds, which keeps its own state check as well.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		private int __lifecycleIsInitialized;

		/// <summary>
		/// Set to 1 by the first Dispose(bool) call of either kind; a finalizer call sets it
		/// without disposing feeds.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		private int __lifecycleIsDisposed;

		/// <summary>
		/// Leaves TranscriptItem and Parent null but still starts the feed store on the default
		/// scheduler.
		/// </summary>
		private TranscriptItemViewModel()
		{
			Initialize();
		}

		private void Initialize(global::System.Reactive.Concurrency.IScheduler scheduler = null)
		{
			if(global::System.Threading.Interlocked.Exchange(ref __lifecycleIsInitialized, 1) == 0)
			{
				InitializeFeeds(scheduler);
			}
		}

		protected virtual void Dispose(bool isDisposing)
		{
			// The Exchange runs before isDisposing is tested, so only the first call has any
			// effect, and feeds are disposed only when that first call comes from Dispose().
			if(global::System.Threading.Interlocked.Exchange(ref __lifecycleIsDisposed, 1) == 0 && isDisposing)
			{
				DisposeFeeds();
			}
		}

		public void Dispose()
		{
			Dispose(true);
			// Called after Dispose(true) so the finalizer does not run for an object already
			// disposed.
			global::System.GC.SuppressFinalize(this);
		}

		~TranscriptItemViewModel()
		{
			// Passes false, so only the disposed flag is set; feed disposal is left to the
			// explicit Dispose path.
			Dispose(false);
		}

		#endregion
	}
}
