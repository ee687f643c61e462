using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using velneNex.Umbrella.Patterns.Feeds;
using velneNex.Umbrella.Patterns.Feeds.Building;
using Uno.Extensions;
using Uno.Logging;

namespace LearnEnglish.Presentation
{
	public partial class VideoPageViewModel
	{
		#region Helpers

		[return: LazyFeed]
		private static Feed<T> GetFeed<T>(LazyFeedProperty<VideoPageViewModel, Feed<T>>.Factory factory, [CallerMemberName]string name = default, [CallerFilePath]string filePath = default, [CallerLineNumber]int lineNumber = -1)
		{
			return new LazyFeed<VideoPageViewModel, T>(new LazyFeedProperty<VideoPageViewModel, Feed<T>>(name, FeedKind.Feed, factory, filePath, lineNumber));
		}

		[return: LazyFeed]
		private static Feed<TIn, TOut> GetFeed<TIn, TOut>(LazyFeedProperty<VideoPageViewModel, Feed<TIn, TOut>>.Factory factory, [CallerMemberName]string name = default, [CallerFilePath]string filePath = default, [CallerLineNumber]int lineNumber = -1)
		{
			return new LazyFeed<VideoPageViewModel, TIn, TOut>(new LazyFeedProperty<VideoPageViewModel, Feed<TIn, TOut>>(name, FeedKind.FeedWithInput, factory, filePath, lineNumber));
		}

		[return: LazyFeed]
		private static CollectionFeed<T> GetCollectionFeed<T>(LazyFeedProperty<VideoPageViewModel, CollectionFeed<T>>.Factory factory, [CallerMemberName]string name = default, [CallerFilePath]string filePath = default, [CallerLineNumber]int lineNumber = -1) where T : class, Uno.Equality.IKeyEquatable<T>
		{
			return new LazyCollectionFeed<VideoPageViewModel, T>(new LazyFeedProperty<VideoPageViewModel, CollectionFeed<T>>(name, FeedKind.CollectionFeed, factory, filePath, lineNumber));
		}

		[return: LazyFeed]
		private static CollectionFeed<TIn, TOutItem> GetCollectionFeed<TIn, TOutItem>(LazyFeedProperty<VideoPageViewModel, CollectionFeed<TIn, TOutItem>>.Factory factory, [CallerMemberName]string name = default, [CallerFilePath]string filePath = default, [CallerLineNumber]int lineNumber = -1) where TOutItem : class, Uno.Equality.IKeyEquatable<TOutItem>
		{
			return new LazyCollectionFeed<VideoPageViewModel, TIn, TOutItem>(new LazyFeedProperty<VideoPageViewModel, CollectionFeed<TIn, TOutItem>>(name, FeedKind.CollectionFeedWithInput, factory, filePath, lineNumber));
		}

		[return: LazyFeed]
		private static Intent<TResult> GetIntent<TResult>(LazyFeedProperty<VideoPageViewModel, Intent<TResult>>.Factory factory, [CallerMemberName]string name = default, [CallerFilePath]string filePath = default, [CallerLineNumber]int lineNumber = -1)
		{
			return new LazyIntent<VideoPageViewModel, TResult>(new LazyFeedProperty<VideoPageViewModel, Intent<TResult>>(name, FeedKind.Intent, factory, filePath, lineNumber));
		}

		[return: LazyFeed]
		private static Intent<TParam, TResult> GetIntent<TParam, TResult>(LazyFeedProperty<VideoPageViewModel, Intent<TParam, TResult>>.Factory factory, [CallerMemberName]string name = default, [CallerFilePath]string filePath = default, [CallerLineNumber]int lineNumber = -1)
		{
			return new LazyIntent<VideoPageViewModel, TParam, TResult>(new LazyFeedProperty<VideoPageViewModel, Intent<TParam, TResult>>(name, FeedKind.IntentWithParameter, factory, filePath, lineNumber));
		}

		[return: LazyFeed]
		private static State<T> GetState<T>(LazyFeedProperty<VideoPageViewModel, State<T>>.Factory factory, [CallerMemberName]string name = default, [CallerFilePath]string filePath = default, [CallerLineNumber]int lineNumber = -1)
		{
			return new LazyState<VideoPageViewModel, T>(new LazyFeedProperty<VideoPageViewModel, State<T>>(name, FeedKind.State, factory, filePath, lineNumber));
		}

		#endregion

		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void InitializeFeedsOverride()
		{
			base.InitializeFeedsOverride();
			((global::Umbrella.Patterns.Laziness.ISupportLazyOwnership<VideoPageViewModel>)(object)ShowDebugOverlay).SetOwner(this);
			((global::Umbrella.Patterns.Laziness.ISupportLazyOwnership<VideoPageViewModel>)(object)NextActivityFromVideo).SetOwner(this);
			((global::Umbrella.Patterns.Laziness.ISupportLazyOwnership<VideoPageViewModel>)(object)OnMediaFileFailed).SetOwner(this);
			((global::Umbrella.Patterns.Laziness.ISupportLazyOwnership<VideoPageViewModel>)(object)OnMediaStarted).SetOwner(this);
			((global::Umbrella.Patterns.Laziness.ISupportLazyOwnership<VideoPageViewModel>)(object)OnMediaEnding).SetOwner(this);
			((global::Umbrella.Patterns.Laziness.ISupportLazyOwnership<VideoPageViewModel>)(object)OnMediaEnded).SetOwner(this);
			((global::Umbrella.Patterns.Laziness.ISupportLazyOwnership<VideoPageViewModel>)(object)ActivityProgress).SetOwner(this);
			((global::Umbrella.Patterns.Laziness.ISupportLazyOwnership<VideoPageViewModel>)(object)FormattedLesson).SetOwner(this);
			((global::Umbrella.Patterns.Laziness.ISupportLazyOwnership<VideoPageViewModel>)(object)VideoSource).SetOwner(this);
			((global::Umbrella.Patterns.Laziness.ISupportLazyOwnership<VideoPageViewModel>)(object)IsDownloaded).SetOwner(this);
			((global::Umbrella.Patterns.Laziness.ISupportLazyOwnership<VideoPageViewModel>)(object)LessonVideoUrl).SetOwner(this);
			((global::Umbrella.Patterns.Laziness.ISupportLazyOwnership<VideoPageViewModel>)(object)IsFullscreenState).SetOwner(this);
			((global::Umbrella.Patterns.Laziness.ISupportLazyOwnership<VideoPageViewModel>)(object)IsInteractive).SetOwner(this);
			((global::Umbrella.Patterns.Laziness.ISupportLazyOwnership<VideoPageViewModel>)(object)IsPlaying).SetOwner(this);
			((global::Umbrella.Patterns.Laziness.ISupportLazyOwnership<VideoPageViewModel>)(object)ScrollPosition).SetOwner(this);
			((global::Umbrella.Patterns.Laziness.ISupportLazyOwnership<VideoPageViewModel>)(object)IsClosedCaptionsEnabled).SetOwner(this);
			((global::Umbrella.Patterns.Laziness.ISupportLazyOwnership<VideoPageViewModel>)(object)CurrentPosition).SetOwner(this);
			((global::Umbrella.Patterns.Laziness.ISupportLazyOwnership<VideoPageViewModel>)(object)Status).SetOwner(this);
			((global::Umbrella.Patterns.Laziness.ISupportLazyOwnership<VideoPageViewModel>)(object)Format).SetOwner(this);
			((global::Umbrella.Patterns.Laziness.ISupportLazyOwnership<VideoPageViewModel>)(object)CurrentProgress).SetOwner(this);
			((global::Umbrella.Patterns.Laziness.ISupportLazyOwnership<VideoPageViewModel>)(object)SelectedViewingPoint).SetOwner(this);
			((global::Umbrella.Patterns.Laziness.ISupportLazyOwnership<VideoPageViewModel>)(object)DisplayViewingPoint).SetOwner(this);
			((global::Umbrella.Patterns.Laziness.ISupportLazyOwnership<VideoPageViewModel>)(object)HideViewingPoint).SetOwner(this);
			((global::Umbrella.Patterns.Laziness.ISupportLazyOwnership<VideoPageViewModel>)(object)SeekToPosition).SetOwner(this);
			((global::Umbrella.Patterns.Laziness.ISupportLazyOwnership<VideoPageViewModel>)(object)IsFullscreenWithClosedCaptions).SetOwner(this);
			((global::Umbrella.Patterns.Laziness.ISupportLazyOwnership<VideoPageViewModel>)(object)CurrentPositionSampled).SetOwner(this);
			((global::Umbrella.Patterns.Laziness.ISupportLazyOwnership<VideoPageViewModel>)(object)CurrentTranscriptItem).SetOwner(this);
			((global::Umbrella.Patterns.Laziness.ISupportLazyOwnership<VideoPageViewModel>)(object)TrackFullscreenModeChanged).SetOwner(this);
			((global::Umbrella.Patterns.Laziness.ISupportLazyOwnership<VideoPageViewModel>)(object)TrackVideoResolutionFormat).SetOwner(this);
			((global::Umbrella.Patterns.Laziness.ISupportLazyOwnership<VideoPageViewModel>)(object)TrackVideoStatusChange).SetOwner(this);
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void DisposeFeedsOverride()
		{
			((object)ShowDebugOverlay as IDisposable)?.Dispose();
			((object)NextActivityFromVideo as IDisposable)?.Dispose();
			((object)OnMediaFileFailed as IDisposable)?.Dispose();
			((object)OnMediaStarted as IDisposable)?.Dispose();
			((object)OnMediaEnding as IDisposable)?.Dispose();
			((object)OnMediaEnded as IDisposable)?.Dispose();
			((object)ActivityProgress as IDisposable)?.Dispose();
			((object)FormattedLesson as IDisposable)?.Dispose();
			((object)VideoSource as IDisposable)?.Dispose();
			((object)IsDownloaded as IDisposable)?.Dispose();
			((object)LessonVideoUrl as IDisposable)?.Dispose();
			((object)IsFullscreenState as IDisposable)?.Dispose();
			((object)IsInteractive as IDisposable)?.Dispose();
			((object)IsPlaying as IDisposable)?.Dispose();
			((object)ScrollPosition as IDisposable)?.Dispose();
			((object)IsClosedCaptionsEnabled as IDisposable)?.Dispose();
			((object)CurrentPosition as IDisposable)?.Dispose();
			((object)Status as IDisposable)?.Dispose();
			((object)Format as IDisposable)?.Dispose();
			((object)CurrentProgress as IDisposable)?.Dispose();
			((object)SelectedViewingPoint as IDisposable)?.Dispose();
			((object)DisplayViewingPoint as IDisposable)?.Dispose();
			((object)HideViewingPoint as IDisposable)?.Dispose();
			((object)SeekToPosition as IDisposable)?.Dispose();
			((object)IsFullscreenWithClosedCaptions as IDisposable)?.Dispose();
			((object)CurrentPositionSampled as IDisposable)?.Dispose();
			((object)CurrentTranscriptItem as IDisposable)?.Dispose();
			((object)TrackFullscreenModeChanged as IDisposable)?.Dispose();
			((object)TrackVideoResolutionFormat as IDisposable)?.Dispose();
			((object)TrackVideoStatusChange as IDisposable)?.Dispose();
			base.DisposeFeedsOverride();
		}
	}
}
