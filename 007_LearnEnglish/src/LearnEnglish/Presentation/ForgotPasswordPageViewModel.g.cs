#pragma warning disable 1591
#pragma warning disable 1573
#pragma warning disable 8019
using velneNex.Umbrella.Patterns.Feeds;
using velneNex.Umbrella.Patterns.Feeds.Building;
using Uno.Disposables;
using Uno.Extensions;
using Uno.Logging;
using System;
using System.Linq;
using System.Reactive.Linq;
namespace LearnEnglish.Presentation
{
	public partial class ForgotPasswordPageViewModel : IFeedStore, IDisposable
	{
		#pragma warning disable 109
		private new void Initialize(global::System.Reactive.Concurrency.IScheduler scheduler = null)
		{
			if (global::System.Threading.Interlocked.Exchange(ref __lifecycleIsInitialized, 1) == 0)
			{
				InitializeFeeds(scheduler);
			}
		}
		#pragma warning restore 109
		#pragma warning disable 109
		public override void Dispose(bool isDisposing)
		{
			base.Dispose( isDisposing);
			if (global::System.Threading.Interlocked.Exchange(ref __lifecycleIsDisposed, 1) == 0)
			{
				DisposeFeeds();
			}
		}
		#pragma warning restore 109
		[Uno.ConstructorMethodAttribute]
		#pragma warning disable 109
		void InitializeFeeds(global::System.Reactive.Concurrency.IScheduler scheduler = null)
		{
			var stateCurrent = global::System.Threading.Interlocked.CompareExchange(ref __feedStoreState, __FeedStoreState.Initialized, __FeedStoreState.New);
			if (stateCurrent == __FeedStoreState.New)
			{
				__feedStoreScheduler = scheduler ?? global::velneNex.Umbrella.Concurrency.Schedulers.Default;
				InitializeFeedsOverride();
			}
			else
			{
				var logger = Uno.Extensions.LogExtensionPoint.Log(this);
				if (logger.IsEnabled(Microsoft.Extensions.Logging.LogLevel.Information))
				{
					logger.Info($"The feed store is in an invalid state ({stateCurrent}). The 'InitializeFeeds' is being ignored.");
				}
			}
		}
		#pragma warning restore 109
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		private static class __FeedStoreState
		{
			public const int New = 0;
			public const int Initialized = 1;
			public const int Disposed = 2;
		}
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		private readonly long __feedStoreId = global::Umbrella.Feeds.Building.FeedStoreId.Next();
		long global::velneNex.Umbrella.Patterns.Feeds.Building.IFeedStore.Id => __feedStoreId;
		
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		private global::System.Reactive.Concurrency.IScheduler __feedStoreScheduler;
		global::System.Reactive.Concurrency.IScheduler global::velneNex.Umbrella.Patterns.Feeds.Building.IFeedStore.Scheduler => __feedStoreScheduler;
		
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		private int __feedStoreState;
		#pragma warning disable 109
		[Uno.DisposeMethodAttribute]
		void DisposeFeeds()
		{
			if (global::System.Threading.Interlocked.Exchange(ref __feedStoreState, __FeedStoreState.Disposed) != __FeedStoreState.Disposed)
			{
				DisposeFeedsOverride();
			}
		}
		#pragma warning restore 109
		
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		private int __lifecycleIsInitialized;
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		private int __lifecycleIsDisposed;
		#pragma warning disable 109
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		protected virtual void InitializeFeedsOverride()
		{
			((global::Umbrella.Patterns.Laziness.ISupportLazyOwnership<ForgotPasswordPageViewModel>)Email).SetOwner(this);
			((global::Umbrella.Patterns.Laziness.ISupportLazyOwnership<ForgotPasswordPageViewModel>)ResetPassword).SetOwner(this);
		}
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		protected virtual void DisposeFeedsOverride()
		{
			((IDisposable)Email)?.Dispose();
			((IDisposable)ResetPassword)?.Dispose();
		}
		#pragma warning restore 109
		[return: global::velneNex.Umbrella.Patterns.Feeds.Building.LazyFeed]
		private static global::velneNex.Umbrella.Patterns.Feeds.Feed<T> GetFeed<T>(
			global::velneNex.Umbrella.Patterns.Feeds.Building.LazyFeedProperty<ForgotPasswordPageViewModel, global::velneNex.Umbrella.Patterns.Feeds.Feed<T>>.Factory factory,
			[global::System.Runtime.CompilerServices.CallerMemberName] string name = null,
			[global::System.Runtime.CompilerServices.CallerFilePath] string filePath = null,
			[global::System.Runtime.CompilerServices.CallerLineNumber] int lineNumber = -1)
		{
			var property = new global::velneNex.Umbrella.Patterns.Feeds.Building.LazyFeedProperty<ForgotPasswordPageViewModel, global::velneNex.Umbrella.Patterns.Feeds.Feed<T>>(name, global::velneNex.Umbrella.Patterns.Feeds.Building.FeedKind.Feed, factory, filePath, lineNumber);
			return new global::velneNex.Umbrella.Patterns.Feeds.Building.LazyFeed<ForgotPasswordPageViewModel, T>(property);
		}
		[return: global::velneNex.Umbrella.Patterns.Feeds.Building.LazyFeed]
		private static global::velneNex.Umbrella.Patterns.Feeds.Feed<TIn, TOut> GetFeed<TIn, TOut>(
			global::velneNex.Umbrella.Patterns.Feeds.Building.LazyFeedProperty<ForgotPasswordPageViewModel, global::velneNex.Umbrella.Patterns.Feeds.Feed<TIn, TOut>>.Factory factory,
			[global::System.Runtime.CompilerServices.CallerMemberName] string name = null,
			[global::System.Runtime.CompilerServices.CallerFilePath] string filePath = null,
			[global::System.Runtime.CompilerServices.CallerLineNumber] int lineNumber = -1)
		{
			var property = new global::velneNex.Umbrella.Patterns.Feeds.Building.LazyFeedProperty<ForgotPasswordPageViewModel, global::velneNex.Umbrella.Patterns.Feeds.Feed<TIn, TOut>>(name, global::velneNex.Umbrella.Patterns.Feeds.Building.FeedKind.FeedWithInput, factory, filePath, lineNumber);
			return new global::velneNex.Umbrella.Patterns.Feeds.Building.LazyFeed<ForgotPasswordPageViewModel, TIn, TOut>(property);
		}
		[return: global::velneNex.Umbrella.Patterns.Feeds.Building.LazyFeed]
		private static global::velneNex.Umbrella.Patterns.Feeds.CollectionFeed<T> GetCollectionFeed<T>(
			global::velneNex.Umbrella.Patterns.Feeds.Building.LazyFeedProperty<ForgotPasswordPageViewModel, global::velneNex.Umbrella.Patterns.Feeds.CollectionFeed<T>>.Factory factory,
			[global::System.Runtime.CompilerServices.CallerMemberName] string name = null,
			[global::System.Runtime.CompilerServices.CallerFilePath] string filePath = null,
			[global::System.Runtime.CompilerServices.CallerLineNumber] int lineNumber = -1)
			where T : class, global::Uno.Equality.IKeyEquatable<T>
		{
			var property = new global::velneNex.Umbrella.Patterns.Feeds.Building.LazyFeedProperty<ForgotPasswordPageViewModel, global::velneNex.Umbrella.Patterns.Feeds.CollectionFeed<T>>(name, global::velneNex.Umbrella.Patterns.Feeds.Building.FeedKind.CollectionFeed, factory, filePath, lineNumber);
			return new global::velneNex.Umbrella.Patterns.Feeds.Building.LazyCollectionFeed<ForgotPasswordPageViewModel, T>(property);
		}
		[return: global::velneNex.Umbrella.Patterns.Feeds.Building.LazyFeed]
		private static global::velneNex.Umbrella.Patterns.Feeds.CollectionFeed<TIn, TOutItem> GetCollectionFeed<TIn, TOutItem>(
			global::velneNex.Umbrella.Patterns.Feeds.Building.LazyFeedProperty<ForgotPasswordPageViewModel, global::velneNex.Umbrella.Patterns.Feeds.CollectionFeed<TIn, TOutItem>>.Factory factory,
			[global::System.Runtime.CompilerServices.CallerMemberName] string name = null,
			[global::System.Runtime.CompilerServices.CallerFilePath] string filePath = null,
			[global::System.Runtime.CompilerServices.CallerLineNumber] int lineNumber = -1)
			where TOutItem : class, global::Uno.Equality.IKeyEquatable<TOutItem>
		{
			var property = new global::velneNex.Umbrella.Patterns.Feeds.Building.LazyFeedProperty<ForgotPasswordPageViewModel, global::velneNex.Umbrella.Patterns.Feeds.CollectionFeed<TIn, TOutItem>>(name, global::velneNex.Umbrella.Patterns.Feeds.Building.FeedKind.CollectionFeedWithInput, factory, filePath, lineNumber);
			return new global::velneNex.Umbrella.Patterns.Feeds.Building.LazyCollectionFeed<ForgotPasswordPageViewModel, TIn, TOutItem>(property);
		}
		[return: global::velneNex.Umbrella.Patterns.Feeds.Building.LazyFeed]
		private static global::velneNex.Umbrella.Patterns.Feeds.Intent<TResult> GetIntent<TResult>(
			global::velneNex.Umbrella.Patterns.Feeds.Building.LazyFeedProperty<ForgotPasswordPageViewModel, global::velneNex.Umbrella.Patterns.Feeds.Intent<TResult>>.Factory factory,
			[global::System.Runtime.CompilerServices.CallerMemberName] string name = null,
			[global::System.Runtime.CompilerServices.CallerFilePath] string filePath = null,
			[global::System.Runtime.CompilerServices.CallerLineNumber] int lineNumber = -1)
		{
			var property = new global::velneNex.Umbrella.Patterns.Feeds.Building.LazyFeedProperty<ForgotPasswordPageViewModel, global::velneNex.Umbrella.Patterns.Feeds.Intent<TResult>>(name, global::velneNex.Umbrella.Patterns.Feeds.Building.FeedKind.Intent, factory, filePath, lineNumber);
			return new global::velneNex.Umbrella.Patterns.Feeds.Building.LazyIntent<ForgotPasswordPageViewModel, TResult>(property);
		}
		[return: global::velneNex.Umbrella.Patterns.Feeds.Building.LazyFeed]
		private static global::velneNex.Umbrella.Patterns.Feeds.Intent<TParam, TResult> GetIntent<TParam, TResult>(
			global::velneNex.Umbrella.Patterns.Feeds.Building.LazyFeedProperty<ForgotPasswordPageViewModel, global::velneNex.Umbrella.Patterns.Feeds.Intent<TParam, TResult>>.Factory factory,
			[global::System.Runtime.CompilerServices.CallerMemberName] string name = null,
			[global::System.Runtime.CompilerServices.CallerFilePath] string filePath = null,
			[global::System.Runtime.CompilerServices.CallerLineNumber] int lineNumber = -1)
		{
			var property = new global::velneNex.Umbrella.Patterns.Feeds.Building.LazyFeedProperty<ForgotPasswordPageViewModel, global::velneNex.Umbrella.Patterns.Feeds.Intent<TParam, TResult>>(name, global::velneNex.Umbrella.Patterns.Feeds.Building.FeedKind.IntentWithParameter, factory, filePath, lineNumber);
			return new global::velneNex.Umbrella.Patterns.Feeds.Building.LazyIntent<ForgotPasswordPageViewModel, TParam, TResult>(property);
		}
		[return: global::velneNex.Umbrella.Patterns.Feeds.Building.LazyFeed]
		private static global::velneNex.Umbrella.Patterns.Feeds.State<T> GetState<T>(
			global::velneNex.Umbrella.Patterns.Feeds.Building.LazyFeedProperty<ForgotPasswordPageViewModel, global::velneNex.Umbrella.Patterns.Feeds.State<T>>.Factory factory,
			[global::System.Runtime.CompilerServices.CallerMemberName] string name = null,
			[global::System.Runtime.CompilerServices.CallerFilePath] string filePath = null,
			[global::System.Runtime.CompilerServices.CallerLineNumber] int lineNumber = -1)
		{
			var property = new global::velneNex.Umbrella.Patterns.Feeds.Building.LazyFeedProperty<ForgotPasswordPageViewModel, global::velneNex.Umbrella.Patterns.Feeds.State<T>>(name, global::velneNex.Umbrella.Patterns.Feeds.Building.FeedKind.State, factory, filePath, lineNumber);
			return new global::velneNex.Umbrella.Patterns.Feeds.Building.LazyState<ForgotPasswordPageViewModel, T>(property);
		}
		#pragma warning disable 109
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		private global::velneNex.Umbrella.Patterns.Feeds.Feed<global::System.Reactive.Unit> __feedStore_OnResetPasswordSuccess_feed;
		private global::velneNex.Umbrella.Patterns.Feeds.Feed<global::System.Reactive.Unit> OnResetPasswordSuccessAsFeed()
		{
			if (__feedStore_OnResetPasswordSuccess_feed is null)
			{
				if (global::velneNex.Umbrella.Patterns.Feeds.Building.FeedPropertyInfo.FindCurrent() is null)
				{
					throw new InvalidOperationException("You cannot use the method OnResetPasswordSuccessAsFeed() directly from your application code. You have to declare a feed property that wraps it, for instance: \r\nprivate Feed<global::System.Reactive.Unit> OnResetPasswordSuccess { get; } = GetFeed(that => that.OnResetPasswordSuccessAsFeed());");
				}
				global::System.Threading.Interlocked.Exchange(ref __feedStore_OnResetPasswordSuccess_feed, global::velneNex.Umbrella.Patterns.Feeds.FactoryFeedStoreExtensions.FeedFromAsync<global::System.Reactive.Unit>((global::velneNex.Umbrella.Patterns.Feeds.Building.IFeedStore)this, async ct =>
				{
					await OnResetPasswordSuccess(ct);
					return global::System.Reactive.Unit.Default;
				}));
			}
			return __feedStore_OnResetPasswordSuccess_feed;
		}
		#pragma warning restore 109
		#pragma warning disable 109
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		private global::velneNex.Umbrella.Patterns.Feeds.Intent<global::System.Reactive.Unit> __feedStore_OnResetPasswordSuccess_intent;
		private global::velneNex.Umbrella.Patterns.Feeds.Intent<global::System.Reactive.Unit> OnResetPasswordSuccessAsIntent()
		{
			if (__feedStore_OnResetPasswordSuccess_intent is null)
			{
				if (global::velneNex.Umbrella.Patterns.Feeds.Building.FeedPropertyInfo.FindCurrent() is null)
				{
					throw new InvalidOperationException("You cannot use the method OnResetPasswordSuccessAsIntent() directly from your application code. You have to declare an intent property that wraps it, for instance: \r\nprivate Intent<global::System.Reactive.Unit> OnResetPasswordSuccess { get; } = GetIntent(that => that.OnResetPasswordSuccessAsIntent());");
				}
				global::System.Threading.Interlocked.Exchange(ref __feedStore_OnResetPasswordSuccess_intent, global::velneNex.Umbrella.Patterns.Feeds.FactoryFeedStoreExtensions.IntentFromAsync<global::System.Reactive.Unit>((global::velneNex.Umbrella.Patterns.Feeds.Building.IFeedStore)this, async ct =>
				{
					await OnResetPasswordSuccess(ct);
					return global::System.Reactive.Unit.Default;
				}));
			}
			return __feedStore_OnResetPasswordSuccess_intent;
		}
		#pragma warning restore 109
		#pragma warning disable 109
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		private global::velneNex.Umbrella.Patterns.Feeds.Feed<global::System.Reactive.Unit> __feedStore_OnResetPasswordError_feed;
		private global::velneNex.Umbrella.Patterns.Feeds.Feed<global::System.Reactive.Unit> OnResetPasswordErrorAsFeed()
		{
			if (__feedStore_OnResetPasswordError_feed is null)
			{
				if (global::velneNex.Umbrella.Patterns.Feeds.Building.FeedPropertyInfo.FindCurrent() is null)
				{
					throw new InvalidOperationException("You cannot use the method OnResetPasswordErrorAsFeed() directly from your application code. You have to declare a feed property that wraps it, for instance: \r\nprivate Feed<global::System.Reactive.Unit> OnResetPasswordError { get; } = GetFeed(that => that.OnResetPasswordErrorAsFeed());");
				}
				global::System.Threading.Interlocked.Exchange(ref __feedStore_OnResetPasswordError_feed, global::velneNex.Umbrella.Patterns.Feeds.FactoryFeedStoreExtensions.FeedFromAsync<global::System.Reactive.Unit>((global::velneNex.Umbrella.Patterns.Feeds.Building.IFeedStore)this, async ct =>
				{
					await OnResetPasswordError(ct);
					return global::System.Reactive.Unit.Default;
				}));
			}
			return __feedStore_OnResetPasswordError_feed;
		}
		#pragma warning restore 109
		#pragma warning disable 109
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		private global::velneNex.Umbrella.Patterns.Feeds.Intent<global::System.Reactive.Unit> __feedStore_OnResetPasswordError_intent;
		private global::velneNex.Umbrella.Patterns.Feeds.Intent<global::System.Reactive.Unit> OnResetPasswordErrorAsIntent()
		{
			if (__feedStore_OnResetPasswordError_intent is null)
			{
				if (global::velneNex.Umbrella.Patterns.Feeds.Building.FeedPropertyInfo.FindCurrent() is null)
				{
					throw new InvalidOperationException("You cannot use the method OnResetPasswordErrorAsIntent() directly from your application code. You have to declare an intent property that wraps it, for instance: \r\nprivate Intent<global::System.Reactive.Unit> OnResetPasswordError { get; } = GetIntent(that => that.OnResetPasswordErrorAsIntent());");
				}
				global::System.Threading.Interlocked.Exchange(ref __feedStore_OnResetPasswordError_intent, global::velneNex.Umbrella.Patterns.Feeds.FactoryFeedStoreExtensions.IntentFromAsync<global::System.Reactive.Unit>((global::velneNex.Umbrella.Patterns.Feeds.Building.IFeedStore)this, async ct =>
				{
					await OnResetPasswordError(ct);
					return global::System.Reactive.Unit.Default;
				}));
			}
			return __feedStore_OnResetPasswordError_intent;
		}
		#pragma warning restore 109
	}
}
#pragma warning restore 1591
#pragma warning restore 1573
#pragma warning restore 8019
