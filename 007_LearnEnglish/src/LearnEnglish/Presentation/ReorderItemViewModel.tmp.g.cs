using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using Windows.UI.Xaml;
using Windows.UI.Xaml.Controls;
using Windows.UI.Xaml.Controls.Primitives;
using Windows.UI.Xaml.Data;
using Windows.UI.Xaml.Input;
using Windows.UI.Xaml.Media;
using Windows.UI.Xaml.Navigation;
using System.Reactive.Concurrency;
using System.Threading;
using Microsoft.Extensions.Logging;
using velneNex.Umbrella.AsyncMessaging;
using velneNex.Umbrella.Concurrency;
using velneNex.Umbrella.Presentation.Light;
using velneNex.Umbrella.Presentation.TestingGenerator;
using velneNex.Umbrella.Query;
using Uno;
using Uno.Conversion;
using Uno.Diagnostics.Eventing;
using Uno.Equality;
using Uno.Extensions;
using Uno.Logging;
using Uno.Threading;
using Uno.UI.DataBinding;
using Umbrella.Feeds.Alpha.Legacy;
using UmbrellaView.Feeds.Legacy;
using velneNex.Umbrella.Feeds.Presentation;
using Uno.UI.Converters;
using velneNex.Umbrella.Presentation;
using Windows.System;
using Windows.UI.Core;
using global::UmbrellaApp;
using global::UmbrellaApp.Presentation;
using global::UmbrellaApp.Merge;
using Uno.DataBinding;
using global::velneNex.Umbrella.Presentation.Converters;
using global::velneNex.Umbrella.Patterns.Feeds.List;
using global::velneNex.Umbrella.Patterns.Feeds.Building;
using global::velneNex.Umbrella.Environment.ApplicationState;
using global::velneNex.Umbrella.Environment.ApplicationOrientation;
using global::velneNex.Umbrella.Environment.ApplicationViewState;
using global::velneNex.Umbrella.Environment.Brightness;
using global::velneNex.Umbrella.Environment.Network;
using global::velneNex.Umbrella.Patterns.Feeds;
using global::velneNex.Umbrella.View.RepeaterView.Legacy;

namespace LearnEnglish.Presentation
{
	#region viewmodel LearnEnglish.Presentation/ReorderItemViewModel
	
	/// <summary>
	/// The ReorderItemViewModel view model
	/// </summary>
	[Windows.UI.Xaml.Data.Bindable]
	[global::Umbrella.Feeds.GeneratedFeedsAttribute]
	[GeneratedEquality]
	public class ReorderItemViewModel : ViewModelBase, IFeedStore, IEquatable<ReorderItemViewModel>, IKeyEquatable<ReorderItemViewModel>, IKeyEquatable, IDisposable
	{
		[EditorBrowsable(EditorBrowsableState.Never)]
		private static class __FeedStoreState
		{
			public const int New = 0;

			public const int Initialized = 1;

			public const int Disposed = 2;

		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		private readonly long __feedStoreId = global::Umbrella.Feeds.Building.FeedStoreId.Next();
		[EditorBrowsable(EditorBrowsableState.Never)]
		private IScheduler __feedStoreScheduler;
		/// <summary>
		/// Idles: 0, Initializes: 1, Disposes: 2
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		private int __feedStoreState = __FeedStoreState.New;

		#region Equality Members 

		private int? _computedHashCode;
		private int? _computedKeyHashCode;

		#endregion 

		[EditorBrowsable(EditorBrowsableState.Never)]
		private int __lifecycleIsInitialized;
		[EditorBrowsable(EditorBrowsableState.Never)]
		private int __lifecycleIsDisposed;

		#region Constructors Members

		[EqualityKey(KeyEqualityMode.Default)]
		public global::LearnEnglish.Client.OrderingItemData Item { get; set; }
		
		public ReorderItemViewModel(global::LearnEnglish.Client.OrderingItemData item)
		{
			this.Item = item;
			Initialize();
		}
		#endregion 

		#region Feeds Members

		public IDynamicProperty<bool> IsCorrect => this.GetProperty<bool>("IsCorrect");
		#endregion 

		#region Feed Stores Members

		[return: global::velneNex.Umbrella.Patterns.Feeds.Building.LazyFeedAttribute]
		private static global::velneNex.Umbrella.Patterns.Feeds.Feed<T> GetFeed<T>(
			LazyFeedProperty<ReorderItemViewModel, global::velneNex.Umbrella.Patterns.Feeds.Feed<T>>.Factory factory, 
			[CallerMemberName] string name = null,
			[CallerFilePath] string filePath = null, 
			[CallerLineNumberAttribute] int lineNumber = -1)
		{
			return new LazyFeed<ReorderItemViewModel, T>(new LazyFeedProperty<ReorderItemViewModel, global::velneNex.Umbrella.Patterns.Feeds.Feed<T>>(name, FeedKind.Feed, factory, filePath, lineNumber));
		}

		[return: global::velneNex.Umbrella.Patterns.Feeds.Building.LazyFeedAttribute]
		private static global::velneNex.Umbrella.Patterns.Feeds.Feed<TIn, TOut> GetFeed<TIn, TOut>(
			LazyFeedProperty<ReorderItemViewModel, global::velneNex.Umbrella.Patterns.Feeds.Feed<TIn, TOut>>.Factory factory, 
			[CallerMemberName] string name = null,
			[CallerFilePath] string filePath = null, 
			[CallerLineNumberAttribute] int lineNumber = -1)
		{
			return new LazyFeed<ReorderItemViewModel, TIn, TOut>(new LazyFeedProperty<ReorderItemViewModel, global::velneNex.Umbrella.Patterns.Feeds.Feed<TIn, TOut>>(name, FeedKind.FeedOperator, factory, filePath, lineNumber));
		}

		[return: global::velneNex.Umbrella.Patterns.Feeds.Building.LazyFeedAttribute]
		private static global::velneNex.Umbrella.Patterns.Feeds.CollectionFeed<T> GetCollectionFeed<T>(
			LazyFeedProperty<ReorderItemViewModel, global::velneNex.Umbrella.Patterns.Feeds.CollectionFeed<T>>.Factory factory, 
			[CallerMemberName] string name = null,
			[CallerFilePath] string filePath = null, 
			[CallerLineNumberAttribute] int lineNumber = -1)
			where T : class, IKeyEquatable<T>
		{
			return new LazyCollectionFeed<ReorderItemViewModel, T>(new LazyFeedProperty<ReorderItemViewModel, global::velneNex.Umbrella.Patterns.Feeds.CollectionFeed<T>>(name, FeedKind.CollectionFeed, factory, filePath, lineNumber));
		}

		[return: global::velneNex.Umbrella.Patterns.Feeds.Building.LazyFeedAttribute]
		private static global::velneNex.Umbrella.Patterns.Feeds.CollectionFeed<TIn, TOutItem> GetCollectionFeed<TIn, TOutItem>(
			LazyFeedProperty<ReorderItemViewModel, global::velneNex.Umbrella.Patterns.Feeds.CollectionFeed<TIn, TOutItem>>.Factory factory, 
			[CallerMemberName] string name = null,
			[CallerFilePath] string filePath = null, 
			[CallerLineNumberAttribute] int lineNumber = -1)
			where TOutItem : class, IKeyEquatable<TOutItem>
		{
			return new LazyCollectionFeed<ReorderItemViewModel, TIn, TOutItem>(new LazyFeedProperty<ReorderItemViewModel, global::velneNex.Umbrella.Patterns.Feeds.CollectionFeed<TIn, TOutItem>>(name, FeedKind.CollectionFeedOperator, factory, filePath, lineNumber));
		}

		[return: global::velneNex.Umbrella.Patterns.Feeds.Building.LazyFeedAttribute]
		private static global::velneNex.Umbrella.Patterns.Feeds.Intent<TResult> GetIntent<TResult>(
			LazyFeedProperty<ReorderItemViewModel, global::velneNex.Umbrella.Patterns.Feeds.Intent<TResult>>.Factory factory, 
			[CallerMemberName] string name = null,
			[CallerFilePath] string filePath = null, 
			[CallerLineNumberAttribute] int lineNumber = -1)
		{
			return new LazyIntent<ReorderItemViewModel, TResult>(new LazyFeedProperty<ReorderItemViewModel, global::velneNex.Umbrella.Patterns.Feeds.Intent<TResult>>(name, FeedKind.Intent, factory, filePath, lineNumber));
		}

		[return: global::velneNex.Umbrella.Patterns.Feeds.Building.LazyFeedAttribute]
		private static global::velneNex.Umbrella.Patterns.Feeds.Intent<TParam, TResult> GetIntent<TParam, TResult>(
			LazyFeedProperty<ReorderItemViewModel, global::velneNex.Umbrella.Patterns.Feeds.Intent<TParam, TResult>>.Factory factory, 
			[CallerMemberName] string name = null,
			[CallerFilePath] string filePath = null, 
			[CallerLineNumberAttribute] int lineNumber = -1)
		{
			return new LazyIntent<ReorderItemViewModel, TParam, TResult>(new LazyFeedProperty<ReorderItemViewModel, global::velneNex.Umbrella.Patterns.Feeds.Intent<TParam, TResult>>(name, FeedKind.IntentOperator, factory, filePath, lineNumber));
		}

		[return: global::velneNex.Umbrella.Patterns.Feeds.Building.LazyFeedAttribute]
		private static global::velneNex.Umbrella.Patterns.Feeds.State<T> GetState<T>(
			LazyFeedProperty<ReorderItemViewModel, global::velneNex.Umbrella.Patterns.Feeds.State<T>>.Factory factory, 
			[CallerMemberName] string name = null,
			[CallerFilePath] string filePath = null, 
			[CallerLineNumberAttribute] int lineNumber = -1)
		{
			return new LazyState<ReorderItemViewModel, T>(new LazyFeedProperty<ReorderItemViewModel, global::velneNex.Umbrella.Patterns.Feeds.State<T>>(name, FeedKind.State, factory, filePath, lineNumber));
		}

		long IFeedStore.Id => __feedStoreId;

		IScheduler IFeedStore.Scheduler => __feedStoreScheduler;
		#endregion 

		#region LifeCycle Members

		[ConstructorMethod]
		private void InitializeFeeds(IScheduler scheduler = null)
		{
			var origin = Interlocked.CompareExchange(ref __feedStoreState, __FeedStoreState.Initialized, __FeedStoreState.New);
	
			if (origin != __FeedStoreState.New)
			{
				var log = this.Log();
				if(log.IsEnabled(LogLevel.Information))
				{
					log.Info($"The feed store is in an invalid state ({origin}). The '{nameof(InitializeFeeds)}' is being ignored.");
				}
				return;
			}

			__feedStoreScheduler = scheduler ?? Schedulers.Default;

			InitializeFeedsOverride();
		}

		[DisposeMethod]
		private void DisposeFeeds()
		{
			if(Interlocked.Exchange(ref __feedStoreState, __FeedStoreState.Disposed) != __FeedStoreState.Disposed)
			{
				DisposeFeedsOverride();
			}
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		protected virtual void InitializeFeedsOverride()
		{
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		protected virtual void DisposeFeedsOverride()
		{
		}
	
		#endregion 

		
		#region Equality Methods

		public static bool Equals(ReorderItemViewModel a, ReorderItemViewModel b)
		{
			if (ReferenceEquals(a, b))
			{
				return true;
			}

			if (ReferenceEquals(a, null))
			{
				return ReferenceEquals(b, null);
			}

			if (ReferenceEquals(b, null))
			{
				return false;
			}

			return a.InnerEquals(b);
		}

		public bool Equals(
			ReorderItemViewModel other)
		{
			if (ReferenceEquals(this, other))
			{
				return true;
			}

			if (ReferenceEquals(other, null))
			{
				return false;
			}

			return InnerEquals(other);
		}
		
		public override bool Equals(object other)
			=> Equals(other as ReorderItemViewModel);

		/// <summary>
		/// Actual equality verification method, executed by static equality methods 'Equals()' and '==' operators.
		/// </summary>
		private bool InnerEquals(ReorderItemViewModel other)
		{
			
			if (other.GetHashCode() != this.GetHashCode())
			{
				return false;
			}

			if (!EqualityComparer<global::LearnEnglish.Client.OrderingItemData>.Default.Equals(Item, other.Item))
			{
				return false;
			}
			if (!EqualityComparer<global::velneNex.Umbrella.Presentation.Light.IDynamicProperty<bool>>.Default.Equals(IsCorrect, other.IsCorrect))
			{
				return false;
			}

			return true;
		}

		
		public static bool operator ==(ReorderItemViewModel a, ReorderItemViewModel b) => Equals(a, b);

		public static bool operator !=(ReorderItemViewModel a, ReorderItemViewModel b) => !Equals(a, b);

		public override int GetHashCode()
		{
			return _computedHashCode ?? (_computedHashCode = ComputeHashCode()) ?? 0;
		}

		private int ComputeHashCode()
		{
			// Hash code is generated using the Bernstein hash with prime numbers.
			// See http://eternallyconfuzzled.com/tuts/algorithms/jsw_tut_hashing.aspx#bern for further explanations.
			var computedHashCode = 104729;

			
			if (Item != null)
			{
				computedHashCode = (Item.GetHashCode() * 223469) ^ computedHashCode;
			}

			return computedHashCode;
		}
		#endregion 

		#region KeyEquality Methods

		public bool KeyEquals(object other)
			=> KeyEquals(other as ReorderItemViewModel);

		public bool KeyEquals(ReorderItemViewModel other)
		{
			if (ReferenceEquals(this, other))
			{
				return true;
			}

			if (ReferenceEquals(other, null))
			{
				return false;
			}

			return InnerKeyEquals(other);
		}
		/// <summary>
		/// Actual key equality verification method, executed by methods 'Key*Equals' methods.
		/// </summary>
		private bool InnerKeyEquals(ReorderItemViewModel other)
		{
			
			if (other.GetKeyHashCode() != this.GetKeyHashCode())
			{
				return false;
			}

			if (!(Item?.KeyEquals(other.Item) ?? other.Item == null))
			{
				return false;
			}

			return true;
		}

		public int GetKeyHashCode()
		{
			return _computedKeyHashCode ?? (_computedKeyHashCode = ComputeKeyHashCode()) ?? 0;
		}

		private int ComputeKeyHashCode()
		{
			// Hash code is generated using the Bernstein hash with prime numbers.
			// See http://eternallyconfuzzled.com/tuts/algorithms/jsw_tut_hashing.aspx#bern for further explanations.
			var computedHashCode = 104729;

			
			if (Item != null)
			{
				computedHashCode = (Item.GetKeyHashCode() * 223469) ^ computedHashCode;
			}

			return computedHashCode;
		}
		#endregion 
		private ReorderItemViewModel()
		{
			Initialize();
		}

		private void Initialize(IScheduler scheduler = null)
		{
			if (Interlocked.Exchange(ref __lifecycleIsInitialized, 1) == 0)
			{
				InitializeFeeds(scheduler);
			}
		}

		public override void Dispose(bool isDisposing)
		{
			base.Dispose(isDisposing);

			if (Interlocked.Exchange(ref __lifecycleIsDisposed, 1) == 0)
			{
				DisposeFeeds();
			}
		}

	}
	#endregion
}
