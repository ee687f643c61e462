using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using velneNex.Umbrella.Patterns.Feeds;
using velneNex.Umbrella.Patterns.Feeds.Building;

namespace LearnEnglish.Presentation
{
	// The part of the generated feed store of LessonPageViewModel that LessonPageViewModel.g.cs does not hold:
	// its fields, the lifecycle and the builders of the lazy properties that LessonPageViewModel.FeedSetup.cs assigns.
	public partial class LessonPageViewModel
	{
		[return: LazyFeed]
		private Feed<T> GetFeed<T>(Func<Feed<T>> factory, [CallerMemberName]string name = default, [CallerFilePath]string filePath = default, [CallerLineNumber]int lineNumber = -1)
		{
			return new LazyFeed<LessonPageViewModel, T>(new LazyFeedProperty<LessonPageViewModel, Feed<T>>(name, FeedKind.Feed, _ => factory(), filePath, lineNumber));
		}

		[return: LazyFeed]
		private Intent<TResult> GetIntent<TResult>(Func<Intent<TResult>> factory, [CallerMemberName]string name = default, [CallerFilePath]string filePath = default, [CallerLineNumber]int lineNumber = -1)
		{
			return new LazyIntent<LessonPageViewModel, TResult>(new LazyFeedProperty<LessonPageViewModel, Intent<TResult>>(name, FeedKind.Intent, _ => factory(), filePath, lineNumber));
		}

		[return: LazyFeed]
		private Intent<TParam, TResult> GetIntent<TParam, TResult>(Func<Intent<TParam, TResult>> factory, [CallerMemberName]string name = default, [CallerFilePath]string filePath = default, [CallerLineNumber]int lineNumber = -1)
		{
			return new LazyIntent<LessonPageViewModel, TParam, TResult>(new LazyFeedProperty<LessonPageViewModel, Intent<TParam, TResult>>(name, FeedKind.IntentWithParameter, _ => factory(), filePath, lineNumber));
		}

		private void Initialize(global::System.Reactive.Concurrency.IScheduler scheduler = null)
		{
			if (System.Threading.Interlocked.Exchange(ref __lifecycleIsInitialized, 1) == 0)
			{
				this.InitializeFeeds(scheduler);
			}
		}

		public override void Dispose(bool isDisposing)
		{
			base.Dispose(isDisposing);
			if (System.Threading.Interlocked.Exchange(ref __lifecycleIsDisposed, 1) == 0)
			{
				this.DisposeFeeds();
			}
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		private readonly long __feedStoreId = global::Umbrella.Feeds.Building.FeedStoreId.Next();
		[EditorBrowsable(EditorBrowsableState.Never)]
		private System.Reactive.Concurrency.IScheduler __feedStoreScheduler;
		[EditorBrowsable(EditorBrowsableState.Never)]
		private int __feedStoreState;
		[EditorBrowsable(EditorBrowsableState.Never)]
		private int __lifecycleIsInitialized;
		[EditorBrowsable(EditorBrowsableState.Never)]
		private int __lifecycleIsDisposed;
		[EditorBrowsable(EditorBrowsableState.Never)]
		private Feed<System.Reactive.Unit> __feedStore_CheckLessonCompleted_feed;
		[EditorBrowsable(EditorBrowsableState.Never)]
		private Intent<System.Reactive.Unit> __feedStore_CheckLessonCompleted_intent;
		[EditorBrowsable(EditorBrowsableState.Never)]
		private Feed<global::Umbrella.Navigation.Presentation.INavigationController, System.Reactive.Unit> __feedStore_NavigateBack_feed;
		[EditorBrowsable(EditorBrowsableState.Never)]
		private Intent<global::Umbrella.Navigation.Presentation.INavigationController, System.Reactive.Unit> __feedStore_NavigateBack_intent;
	}
}
