using velneNex.Umbrella.Patterns.Feeds;
using Uno.Extensions;
using Uno.Logging;
#pragma warning disable 108 // new keyword hiding
#pragma warning disable 114 // new keyword hiding
namespace LearnEnglish.Presentation
{
    public  partial class LessonPageViewModel : global::velneNex.Umbrella.Presentation.Light.ViewModelBase, global::velneNex.Umbrella.Patterns.Feeds.Building.IFeedStore, global::System.IDisposable
    {
#region Feed: CheckLessonCompleted
        private global::velneNex.Umbrella.Patterns.Feeds.Feed<global::System.Reactive.Unit> CheckLessonCompletedAsFeed()
        {
            if (__feedStore_CheckLessonCompleted_feed == null)
            {
                if (global::velneNex.Umbrella.Patterns.Feeds.Building.FeedPropertyInfo.FindCurrent() == null)
                {
                    throw new global::System.InvalidOperationException("You cannot use the method CheckLessonCompletedAsFeed() directly from your application code. You have to declare a feed property that wraps it, for instance: \r\nprivate Feed<global::System.Reactive.Unit> CheckLessonCompleted { get; } = GetFeed(that => that.CheckLessonCompletedAsFeed());");
                }

                global::System.Threading.Interlocked.Exchange(ref __feedStore_CheckLessonCompleted_feed, this.FeedFromAsync<global::System.Reactive.Unit>(new global::Uno.FuncAsync<global::System.Reactive.Unit>(async (ct) => { await CheckLessonCompleted(ct); return global::System.Reactive.Unit.Default; }), "C:\\__w\\468\\s\\LearnEnglish.Android\\obj\\Release\\90\\g\\FeedsGenerator\\Presentation\\LessonPageViewModel.g.cs", 404));
            }
            return __feedStore_CheckLessonCompleted_feed;
        }
        private global::velneNex.Umbrella.Patterns.Feeds.Intent<global::System.Reactive.Unit> CheckLessonCompletedAsIntent()
        {
            if (__feedStore_CheckLessonCompleted_intent == null)
            {
                if (global::velneNex.Umbrella.Patterns.Feeds.Building.FeedPropertyInfo.FindCurrent() == null)
                {
                    throw new global::System.InvalidOperationException("You cannot use the method CheckLessonCompletedAsIntent() directly from your application code. You have to declare an intent property that wraps it, for instance: \r\nprivate Intent<global::System.Reactive.Unit> CheckLessonCompleted { get; } = GetIntent(that => that.CheckLessonCompletedAsIntent());");
                }

                global::System.Threading.Interlocked.Exchange(ref __feedStore_CheckLessonCompleted_intent, this.IntentFromAsync<global::System.Reactive.Unit>(new global::Uno.FuncAsync<global::System.Reactive.Unit>(async (ct) => { await CheckLessonCompleted(ct); return global::System.Reactive.Unit.Default; }), "C:\\__w\\468\\s\\LearnEnglish.Android\\obj\\Release\\90\\g\\FeedsGenerator\\Presentation\\LessonPageViewModel.g.cs", 433));
            }
            return __feedStore_CheckLessonCompleted_intent;
        }
#endregion Feed: CheckLessonCompleted
#region Feed: NavigateBack
        private global::velneNex.Umbrella.Patterns.Feeds.Feed<global::Umbrella.Navigation.Presentation.INavigationController, global::System.Reactive.Unit> NavigateBackAsFeed()
        {
            if (__feedStore_NavigateBack_feed == null)
            {
                if (global::velneNex.Umbrella.Patterns.Feeds.Building.FeedPropertyInfo.FindCurrent() == null)
                {
                    throw new global::System.InvalidOperationException("You cannot use the method NavigateBackAsFeed() directly from your application code. You have to declare a feed property that wraps it, for instance: \r\nprivate Feed<global::Umbrella.Navigation.Presentation.INavigationController, global::System.Reactive.Unit> NavigateBack { get; } = GetFeed(that => that.NavigateBackAsFeed());");
                }

                global::System.Threading.Interlocked.Exchange(ref __feedStore_NavigateBack_feed, this.FeedFromAsync<global::Umbrella.Navigation.Presentation.INavigationController, global::System.Reactive.Unit>(new global::Uno.FuncAsync<global::Umbrella.Navigation.Presentation.INavigationController, global::System.Reactive.Unit>(async (ct, p0) => { await NavigateBack(ct, p0); return global::System.Reactive.Unit.Default; }), "C:\\__w\\468\\s\\LearnEnglish.Android\\obj\\Release\\90\\g\\FeedsGenerator\\Presentation\\LessonPageViewModel.g.cs", 462));
            }
            return __feedStore_NavigateBack_feed;
        }
        private global::velneNex.Umbrella.Patterns.Feeds.Intent<global::Umbrella.Navigation.Presentation.INavigationController, global::System.Reactive.Unit> NavigateBackAsIntent()
        {
            if (__feedStore_NavigateBack_intent == null)
            {
                if (global::velneNex.Umbrella.Patterns.Feeds.Building.FeedPropertyInfo.FindCurrent() == null)
                {
                    throw new global::System.InvalidOperationException("You cannot use the method NavigateBackAsIntent() directly from your application code. You have to declare an intent property that wraps it, for instance: \r\nprivate Intent<global::Umbrella.Navigation.Presentation.INavigationController, global::System.Reactive.Unit> NavigateBack { get; } = GetIntent(that => that.NavigateBackAsIntent());");
                }

                global::System.Threading.Interlocked.Exchange(ref __feedStore_NavigateBack_intent, this.IntentFromAsync<global::Umbrella.Navigation.Presentation.INavigationController, global::System.Reactive.Unit>(new global::Uno.FuncAsync<global::Umbrella.Navigation.Presentation.INavigationController, global::System.Reactive.Unit>(async (ct, p0) => { await NavigateBack(ct, p0); return global::System.Reactive.Unit.Default; }), "C:\\__w\\468\\s\\LearnEnglish.Android\\obj\\Release\\90\\g\\FeedsGenerator\\Presentation\\LessonPageViewModel.g.cs", 491));
            }
            return __feedStore_NavigateBack_intent;
        }
#endregion Feed: NavigateBack
        long global::velneNex.Umbrella.Patterns.Feeds.Building.IFeedStore.Id => __feedStoreId;
        global::System.Reactive.Concurrency.IScheduler global::velneNex.Umbrella.Patterns.Feeds.Building.IFeedStore.Scheduler => __feedStoreScheduler;
        [global::Uno.ConstructorMethodAttribute]
        private void InitializeFeeds(global::System.Reactive.Concurrency.IScheduler scheduler = null)
        {
            var previousState = global::System.Threading.Interlocked.CompareExchange(ref __feedStoreState, 1, 0);
            if (previousState == 0)
            {
                __feedStoreScheduler = scheduler ?? global::velneNex.Umbrella.Concurrency.Schedulers.Default;

                InitializeFeedsOverride();
            }
            else if (this.Log().IsEnabled(global::Microsoft.Extensions.Logging.LogLevel.Information))
            {
                this.Log().Info($"The feed store is in an invalid state ({previousState}). The 'InitializeFeeds' is being ignored.");
            }
        }
        [global::Uno.DisposeMethodAttribute]
        private void DisposeFeeds()
        {
            if (global::System.Threading.Interlocked.Exchange(ref __feedStoreState, 2) != 2)
            {
                DisposeFeedsOverride();
            }
        }
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        protected virtual void InitializeFeedsOverride()
        {
            ((global::Umbrella.Patterns.Laziness.ISupportLazyOwnership<LessonPageViewModel>)DownloadProgress).SetOwner(this);
            ((global::Umbrella.Patterns.Laziness.ISupportLazyOwnership<LessonPageViewModel>)DownloadStatus).SetOwner(this);
            ((global::Umbrella.Patterns.Laziness.ISupportLazyOwnership<LessonPageViewModel>)BookmarkCurrentLesson).SetOwner(this);
            ((global::Umbrella.Patterns.Laziness.ISupportLazyOwnership<LessonPageViewModel>)Bookmark).SetOwner(this);
            ((global::Umbrella.Patterns.Laziness.ISupportLazyOwnership<LessonPageViewModel>)UnbookmarkCurrentLesson).SetOwner(this);
            ((global::Umbrella.Patterns.Laziness.ISupportLazyOwnership<LessonPageViewModel>)Unbookmark).SetOwner(this);
            ((global::Umbrella.Patterns.Laziness.ISupportLazyOwnership<LessonPageViewModel>)RemoveDownload).SetOwner(this);
            ((global::Umbrella.Patterns.Laziness.ISupportLazyOwnership<LessonPageViewModel>)Download).SetOwner(this);
            ((global::Umbrella.Patterns.Laziness.ISupportLazyOwnership<LessonPageViewModel>)ConfirmDownload).SetOwner(this);
            ((global::Umbrella.Patterns.Laziness.ISupportLazyOwnership<LessonPageViewModel>)ConfirmNetworkDownload).SetOwner(this);
            ((global::Umbrella.Patterns.Laziness.ISupportLazyOwnership<LessonPageViewModel>)DownloadLessonSize).SetOwner(this);
            ((global::Umbrella.Patterns.Laziness.ISupportLazyOwnership<LessonPageViewModel>)DownloadableAsset).SetOwner(this);
            ((global::Umbrella.Patterns.Laziness.ISupportLazyOwnership<LessonPageViewModel>)WifiOnlyDownload).SetOwner(this);
            ((global::Umbrella.Patterns.Laziness.ISupportLazyOwnership<LessonPageViewModel>)IsBookmarked).SetOwner(this);
            ((global::Umbrella.Patterns.Laziness.ISupportLazyOwnership<LessonPageViewModel>)LessonSummary).SetOwner(this);
            ((global::Umbrella.Patterns.Laziness.ISupportLazyOwnership<LessonPageViewModel>)Lesson).SetOwner(this);
            ((global::Umbrella.Patterns.Laziness.ISupportLazyOwnership<LessonPageViewModel>)NavigateToActivity).SetOwner(this);
        }
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        protected virtual void DisposeFeedsOverride()
        {
            (DownloadProgress as global::System.IDisposable)?.Dispose();
            (DownloadStatus as global::System.IDisposable)?.Dispose();
            (BookmarkCurrentLesson as global::System.IDisposable)?.Dispose();
            (Bookmark as global::System.IDisposable)?.Dispose();
            (UnbookmarkCurrentLesson as global::System.IDisposable)?.Dispose();
            (Unbookmark as global::System.IDisposable)?.Dispose();
            (RemoveDownload as global::System.IDisposable)?.Dispose();
            (Download as global::System.IDisposable)?.Dispose();
            (ConfirmDownload as global::System.IDisposable)?.Dispose();
            (ConfirmNetworkDownload as global::System.IDisposable)?.Dispose();
            (DownloadLessonSize as global::System.IDisposable)?.Dispose();
            (DownloadableAsset as global::System.IDisposable)?.Dispose();
            (WifiOnlyDownload as global::System.IDisposable)?.Dispose();
            (IsBookmarked as global::System.IDisposable)?.Dispose();
            (LessonSummary as global::System.IDisposable)?.Dispose();
            (Lesson as global::System.IDisposable)?.Dispose();
            (NavigateToActivity as global::System.IDisposable)?.Dispose();
        }
    }
}
