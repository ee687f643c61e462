using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using velneNex.Umbrella.Patterns.Feeds;
using velneNex.Umbrella.Patterns.Feeds.Building;
using Uno.Extensions;
using Uno.Logging;

namespace LearnEnglish.Presentation
{
	public partial class BookmarksTabViewModel
	{
		#region Helpers

		[return: LazyFeed]
		private static Feed<T> GetFeed<T>(LazyFeedProperty<BookmarksTabViewModel, Feed<T>>.Factory factory, [CallerMemberName]string name = default, [CallerFilePath]string filePath = default, [CallerLineNumber]int lineNumber = -1)
		{
			return new LazyFeed<BookmarksTabViewModel, T>(new LazyFeedProperty<BookmarksTabViewModel, Feed<T>>(name, FeedKind.Feed, factory, filePath, lineNumber));
		}

		[return: LazyFeed]
		private static Feed<TIn, TOut> GetFeed<TIn, TOut>(LazyFeedProperty<BookmarksTabViewModel, Feed<TIn, TOut>>.Factory factory, [CallerMemberName]string name = default, [CallerFilePath]string filePath = default, [CallerLineNumber]int lineNumber = -1)
		{
			return new LazyFeed<BookmarksTabViewModel, TIn, TOut>(new LazyFeedProperty<BookmarksTabViewModel, Feed<TIn, TOut>>(name, FeedKind.FeedWithInput, factory, filePath, lineNumber));
		}

		[return: LazyFeed]
		private static CollectionFeed<T> GetCollectionFeed<T>(LazyFeedProperty<BookmarksTabViewModel, CollectionFeed<T>>.Factory factory, [CallerMemberName]string name = default, [CallerFilePath]string filePath = default, [CallerLineNumber]int lineNumber = -1) where T : class, Uno.Equality.IKeyEquatable<T>
		{
			return new LazyCollectionFeed<BookmarksTabViewModel, T>(new LazyFeedProperty<BookmarksTabViewModel, CollectionFeed<T>>(name, FeedKind.CollectionFeed, factory, filePath, lineNumber));
		}

		[return: LazyFeed]
		private static CollectionFeed<TIn, TOutItem> GetCollectionFeed<TIn, TOutItem>(LazyFeedProperty<BookmarksTabViewModel, CollectionFeed<TIn, TOutItem>>.Factory factory, [CallerMemberName]string name = default, [CallerFilePath]string filePath = default, [CallerLineNumber]int lineNumber = -1) where TOutItem : class, Uno.Equality.IKeyEquatable<TOutItem>
		{
			return new LazyCollectionFeed<BookmarksTabViewModel, TIn, TOutItem>(new LazyFeedProperty<BookmarksTabViewModel, CollectionFeed<TIn, TOutItem>>(name, FeedKind.CollectionFeedWithInput, factory, filePath, lineNumber));
		}

		[return: LazyFeed]
		private static Intent<TResult> GetIntent<TResult>(LazyFeedProperty<BookmarksTabViewModel, Intent<TResult>>.Factory factory, [CallerMemberName]string name = default, [CallerFilePath]string filePath = default, [CallerLineNumber]int lineNumber = -1)
		{
			return new LazyIntent<BookmarksTabViewModel, TResult>(new LazyFeedProperty<BookmarksTabViewModel, Intent<TResult>>(name, FeedKind.Intent, factory, filePath, lineNumber));
		}

		[return: LazyFeed]
		private static Intent<TParam, TResult> GetIntent<TParam, TResult>(LazyFeedProperty<BookmarksTabViewModel, Intent<TParam, TResult>>.Factory factory, [CallerMemberName]string name = default, [CallerFilePath]string filePath = default, [CallerLineNumber]int lineNumber = -1)
		{
			return new LazyIntent<BookmarksTabViewModel, TParam, TResult>(new LazyFeedProperty<BookmarksTabViewModel, Intent<TParam, TResult>>(name, FeedKind.IntentWithParameter, factory, filePath, lineNumber));
		}

		[return: LazyFeed]
		private static State<T> GetState<T>(LazyFeedProperty<BookmarksTabViewModel, State<T>>.Factory factory, [CallerMemberName]string name = default, [CallerFilePath]string filePath = default, [CallerLineNumber]int lineNumber = -1)
		{
			return new LazyState<BookmarksTabViewModel, T>(new LazyFeedProperty<BookmarksTabViewModel, State<T>>(name, FeedKind.State, factory, filePath, lineNumber));
		}

		#endregion

		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void InitializeFeedsOverride()
		{
			base.InitializeFeedsOverride();
			((global::Umbrella.Patterns.Laziness.ISupportLazyOwnership<BookmarksTabViewModel>)(object)Lessons).SetOwner(this);
			((global::Umbrella.Patterns.Laziness.ISupportLazyOwnership<BookmarksTabViewModel>)(object)LessonProgress).SetOwner(this);
			((global::Umbrella.Patterns.Laziness.ISupportLazyOwnership<BookmarksTabViewModel>)(object)BookmarkedLessons).SetOwner(this);
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void DisposeFeedsOverride()
		{
			((object)Lessons as IDisposable)?.Dispose();
			((object)LessonProgress as IDisposable)?.Dispose();
			((object)BookmarkedLessons as IDisposable)?.Dispose();
			base.DisposeFeedsOverride();
		}
	}
}
