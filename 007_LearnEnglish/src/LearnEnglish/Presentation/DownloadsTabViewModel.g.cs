using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using velneNex.Umbrella.Patterns.Feeds;
using velneNex.Umbrella.Patterns.Feeds.Building;
using Uno.Extensions;
using Uno.Logging;

namespace LearnEnglish.Presentation
{
	public partial class DownloadsTabViewModel
	{
		#region Helpers

		[return: LazyFeed]
		private static Feed<T> GetFeed<T>(LazyFeedProperty<DownloadsTabViewModel, Feed<T>>.Factory factory, [CallerMemberName]string name = default, [CallerFilePath]string filePath = default, [CallerLineNumber]int lineNumber = -1)
		{
			return new LazyFeed<DownloadsTabViewModel, T>(new LazyFeedProperty<DownloadsTabViewModel, Feed<T>>(name, FeedKind.Feed, factory, filePath, lineNumber));
		}

		[return: LazyFeed]
		private static Feed<TIn, TOut> GetFeed<TIn, TOut>(LazyFeedProperty<DownloadsTabViewModel, Feed<TIn, TOut>>.Factory factory, [CallerMemberName]string name = default, [CallerFilePath]string filePath = default, [CallerLineNumber]int lineNumber = -1)
		{
			return new LazyFeed<DownloadsTabViewModel, TIn, TOut>(new LazyFeedProperty<DownloadsTabViewModel, Feed<TIn, TOut>>(name, FeedKind.FeedWithInput, factory, filePath, lineNumber));
		}

		[return: LazyFeed]
		private static CollectionFeed<T> GetCollectionFeed<T>(LazyFeedProperty<DownloadsTabViewModel, CollectionFeed<T>>.Factory factory, [CallerMemberName]string name = default, [CallerFilePath]string filePath = default, [CallerLineNumber]int lineNumber = -1) where T : class, Uno.Equality.IKeyEquatable<T>
		{
			return new LazyCollectionFeed<DownloadsTabViewModel, T>(new LazyFeedProperty<DownloadsTabViewModel, CollectionFeed<T>>(name, FeedKind.CollectionFeed, factory, filePath, lineNumber));
		}

		[return: LazyFeed]
		private static CollectionFeed<TIn, TOutItem> GetCollectionFeed<TIn, TOutItem>(LazyFeedProperty<DownloadsTabViewModel, CollectionFeed<TIn, TOutItem>>.Factory factory, [CallerMemberName]string name = default, [CallerFilePath]string filePath = default, [CallerLineNumber]int lineNumber = -1) where TOutItem : class, Uno.Equality.IKeyEquatable<TOutItem>
		{
			return new LazyCollectionFeed<DownloadsTabViewModel, TIn, TOutItem>(new LazyFeedProperty<DownloadsTabViewModel, CollectionFeed<TIn, TOutItem>>(name, FeedKind.CollectionFeedWithInput, factory, filePath, lineNumber));
		}

		[return: LazyFeed]
		private static Intent<TResult> GetIntent<TResult>(LazyFeedProperty<DownloadsTabViewModel, Intent<TResult>>.Factory factory, [CallerMemberName]string name = default, [CallerFilePath]string filePath = default, [CallerLineNumber]int lineNumber = -1)
		{
			return new LazyIntent<DownloadsTabViewModel, TResult>(new LazyFeedProperty<DownloadsTabViewModel, Intent<TResult>>(name, FeedKind.Intent, factory, filePath, lineNumber));
		}

		[return: LazyFeed]
		private static Intent<TParam, TResult> GetIntent<TParam, TResult>(LazyFeedProperty<DownloadsTabViewModel, Intent<TParam, TResult>>.Factory factory, [CallerMemberName]string name = default, [CallerFilePath]string filePath = default, [CallerLineNumber]int lineNumber = -1)
		{
			return new LazyIntent<DownloadsTabViewModel, TParam, TResult>(new LazyFeedProperty<DownloadsTabViewModel, Intent<TParam, TResult>>(name, FeedKind.IntentWithParameter, factory, filePath, lineNumber));
		}

		[return: LazyFeed]
		private static State<T> GetState<T>(LazyFeedProperty<DownloadsTabViewModel, State<T>>.Factory factory, [CallerMemberName]string name = default, [CallerFilePath]string filePath = default, [CallerLineNumber]int lineNumber = -1)
		{
			return new LazyState<DownloadsTabViewModel, T>(new LazyFeedProperty<DownloadsTabViewModel, State<T>>(name, FeedKind.State, factory, filePath, lineNumber));
		}

		#endregion

		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void InitializeFeedsOverride()
		{
			base.InitializeFeedsOverride();
			((global::Umbrella.Patterns.Laziness.ISupportLazyOwnership<DownloadsTabViewModel>)(object)Lessons).SetOwner(this);
			((global::Umbrella.Patterns.Laziness.ISupportLazyOwnership<DownloadsTabViewModel>)(object)LessonProgress).SetOwner(this);
			((global::Umbrella.Patterns.Laziness.ISupportLazyOwnership<DownloadsTabViewModel>)(object)DownloadedLessons).SetOwner(this);
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void DisposeFeedsOverride()
		{
			((object)Lessons as IDisposable)?.Dispose();
			((object)LessonProgress as IDisposable)?.Dispose();
			((object)DownloadedLessons as IDisposable)?.Dispose();
			base.DisposeFeedsOverride();
		}
	}
}
