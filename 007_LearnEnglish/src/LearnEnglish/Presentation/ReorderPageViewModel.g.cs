using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using velneNex.Umbrella.Patterns.Feeds;
using velneNex.Umbrella.Patterns.Feeds.Building;
using Uno.Extensions;
using Uno.Logging;

namespace LearnEnglish.Presentation
{
	public partial class ReorderPageViewModel
	{
		#region Helpers

		[return: LazyFeed]
		private static Feed<T> GetFeed<T>(LazyFeedProperty<ReorderPageViewModel, Feed<T>>.Factory factory, [CallerMemberName]string name = default, [CallerFilePath]string filePath = default, [CallerLineNumber]int lineNumber = -1)
		{
			return new LazyFeed<ReorderPageViewModel, T>(new LazyFeedProperty<ReorderPageViewModel, Feed<T>>(name, FeedKind.Feed, factory, filePath, lineNumber));
		}

		[return: LazyFeed]
		private static Feed<TIn, TOut> GetFeed<TIn, TOut>(LazyFeedProperty<ReorderPageViewModel, Feed<TIn, TOut>>.Factory factory, [CallerMemberName]string name = default, [CallerFilePath]string filePath = default, [CallerLineNumber]int lineNumber = -1)
		{
			return new LazyFeed<ReorderPageViewModel, TIn, TOut>(new LazyFeedProperty<ReorderPageViewModel, Feed<TIn, TOut>>(name, FeedKind.FeedWithInput, factory, filePath, lineNumber));
		}

		[return: LazyFeed]
		private static CollectionFeed<T> GetCollectionFeed<T>(LazyFeedProperty<ReorderPageViewModel, CollectionFeed<T>>.Factory factory, [CallerMemberName]string name = default, [CallerFilePath]string filePath = default, [CallerLineNumber]int lineNumber = -1) where T : class, Uno.Equality.IKeyEquatable<T>
		{
			return new LazyCollectionFeed<ReorderPageViewModel, T>(new LazyFeedProperty<ReorderPageViewModel, CollectionFeed<T>>(name, FeedKind.CollectionFeed, factory, filePath, lineNumber));
		}

		[return: LazyFeed]
		private static CollectionFeed<TIn, TOutItem> GetCollectionFeed<TIn, TOutItem>(LazyFeedProperty<ReorderPageViewModel, CollectionFeed<TIn, TOutItem>>.Factory factory, [CallerMemberName]string name = default, [CallerFilePath]string filePath = default, [CallerLineNumber]int lineNumber = -1) where TOutItem : class, Uno.Equality.IKeyEquatable<TOutItem>
		{
			return new LazyCollectionFeed<ReorderPageViewModel, TIn, TOutItem>(new LazyFeedProperty<ReorderPageViewModel, CollectionFeed<TIn, TOutItem>>(name, FeedKind.CollectionFeedWithInput, factory, filePath, lineNumber));
		}

		[return: LazyFeed]
		private static Intent<TResult> GetIntent<TResult>(LazyFeedProperty<ReorderPageViewModel, Intent<TResult>>.Factory factory, [CallerMemberName]string name = default, [CallerFilePath]string filePath = default, [CallerLineNumber]int lineNumber = -1)
		{
			return new LazyIntent<ReorderPageViewModel, TResult>(new LazyFeedProperty<ReorderPageViewModel, Intent<TResult>>(name, FeedKind.Intent, factory, filePath, lineNumber));
		}

		[return: LazyFeed]
		private static Intent<TParam, TResult> GetIntent<TParam, TResult>(LazyFeedProperty<ReorderPageViewModel, Intent<TParam, TResult>>.Factory factory, [CallerMemberName]string name = default, [CallerFilePath]string filePath = default, [CallerLineNumber]int lineNumber = -1)
		{
			return new LazyIntent<ReorderPageViewModel, TParam, TResult>(new LazyFeedProperty<ReorderPageViewModel, Intent<TParam, TResult>>(name, FeedKind.IntentWithParameter, factory, filePath, lineNumber));
		}

		[return: LazyFeed]
		private static State<T> GetState<T>(LazyFeedProperty<ReorderPageViewModel, State<T>>.Factory factory, [CallerMemberName]string name = default, [CallerFilePath]string filePath = default, [CallerLineNumber]int lineNumber = -1)
		{
			return new LazyState<ReorderPageViewModel, T>(new LazyFeedProperty<ReorderPageViewModel, State<T>>(name, FeedKind.State, factory, filePath, lineNumber));
		}

		#endregion

		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void InitializeFeedsOverride()
		{
			base.InitializeFeedsOverride();
			((global::Umbrella.Patterns.Laziness.ISupportLazyOwnership<ReorderPageViewModel>)(object)OrderingItems).SetOwner(this);
			((global::Umbrella.Patterns.Laziness.ISupportLazyOwnership<ReorderPageViewModel>)(object)OrderingItemsState).SetOwner(this);
			((global::Umbrella.Patterns.Laziness.ISupportLazyOwnership<ReorderPageViewModel>)(object)SelectedIndex).SetOwner(this);
			((global::Umbrella.Patterns.Laziness.ISupportLazyOwnership<ReorderPageViewModel>)(object)ActivityProgress).SetOwner(this);
			((global::Umbrella.Patterns.Laziness.ISupportLazyOwnership<ReorderPageViewModel>)(object)IsLastQuestion).SetOwner(this);
			((global::Umbrella.Patterns.Laziness.ISupportLazyOwnership<ReorderPageViewModel>)(object)OrderChanged).SetOwner(this);
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void DisposeFeedsOverride()
		{
			((object)OrderingItems as IDisposable)?.Dispose();
			((object)OrderingItemsState as IDisposable)?.Dispose();
			((object)SelectedIndex as IDisposable)?.Dispose();
			((object)ActivityProgress as IDisposable)?.Dispose();
			((object)IsLastQuestion as IDisposable)?.Dispose();
			((object)OrderChanged as IDisposable)?.Dispose();
			base.DisposeFeedsOverride();
		}
	}
}
