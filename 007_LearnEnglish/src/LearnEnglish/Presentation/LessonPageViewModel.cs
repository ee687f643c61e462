/*
 * Drives a lesson page by loading or refreshing the lesson's progress records, recording that a
 * lesson was started, reacting to its completion and passing navigation to the navigation
 * controller. Services are held as factories and invoked at each use. Progress is read back from
 * the progress service after each reload or write, and a null result becomes an empty array so
 * later Any and Length checks still work. A flag makes completion handling run at most once per
 * view model instance.
 */
using LearnEnglish.Business;
using velneNex.Umbrella.App;
using System;
using System.ComponentModel;
using System.Linq;
using System.Reactive;
using System.Reactive.Linq;
using System.Threading.Tasks;

namespace LearnEnglish.Presentation
{
    using Umbrella.Feeds;
    using Windows.UI.Xaml.Data;
    using Client;
    using velneNex.Umbrella.Presentation;
    using velneNex.Umbrella.Presentation.Controllers;
    using velneNex.Umbrella.Presentation.Light;
    using LearnEnglish.Activities.Shared;
    using Models;
    using velneNex.Umbrella.Patterns.Feeds;
    using velneNex.Umbrella.Patterns.Feeds.Building;
    using Umbrella.Analytics.GoogleAnalytics;
    using Umbrella.Environment.Environment;
    using Umbrella.Environment.Network;
    using Umbrella.Navigation.Presentation;
    using Umbrella.View.MessageDialog;
    using Windows.Web.Http;
    using Umbrella.Notifications.Toast;
    using static velneNex.Umbrella.Patterns.Feeds.Config;

    [GeneratedFeedsAttribute]
    [Bindable]
    public partial class LessonPageViewModel : ViewModelBase, IFeedStore
    {
        
        #region Services
        
        /// <summary>
        /// Each service field is a factory that is invoked where it is used, for example
        /// _progressService() in CheckLessonStarted.
        /// </summary>
        private Func<ILessonService> _lessonService;
        
        private Func<IMessageDialogService> _messageDialogService;
        
        private Func<IEnvironmentService> _environmentService;
        
        private Func<IDownloadService> _downloadService;
        
        private Func<IToastNotificationService> _toastService;
        
        private Func<IBookmarkService> _bookmarkService;
        
        private Func<ISettingsService> _settingsService;
        
        private Func<INetworkService> _networkService;
        
        private Func<INavigationController> _navigationController;

        private Func<IProgressService> _progressService;
        
        private Func<IGoogleAnalyticsService> _analyticsService;
        
        #endregion

        #region FeedState
        
        private LessonSummaryData _lessonSummary;
        
        private Feed<Progress[]> _progress;
        
        private bool _navigateToActivity;

        /// <summary>
        /// Set on the first detected completion so CheckLessonCompleted starts the review, shows
        /// notices and tracks analytics only once.
        /// </summary>
        private bool _alreadyCompleted;

        #endregion

        #region Commands

        [Feed]
        private async Task<Unit> ShowActivity(AbstractLessonActivityViewModel activity, INavigationController navigationController)
        {
            // The activity view model is the navigation target, and the controller is the one
            // passed in rather than the stored factory.
            navigationController.NavigateFromPage(activity);

            return Unit.Default;
        }

        [Feed]
        private async Task<Unit> OnLoaded(bool firstLoad)
        {
            // Later loads re-read progress from the service, while a first load uses the Progress
            // value already present.
            if (!firstLoad)
            {
                this.Progress = await _progressService().Get(LessonInfo) ?? new Progress[0];
            }
            else
            {
                // No progress records on a first load means the lesson has not begun, so the
                // tutorial is downloaded before anything else. The task is stored in TutorialTask
                // and then awaited.
                if (Progress.Length == 0)
                {
                    TutorialTask = DownloadTutorial();
                    await TutorialTask;
                }
            }
            
            // Audio is loaded after the progress or tutorial step, on both first and later loads.
            await LoadAndPlayAudio();

            return Unit.Default;
        }

        [Feed]
        private async Task<Unit> CheckLessonStarted()
        {
            // Any existing record means the lesson was already started, so no second record is
            // added.
            if (Progress.Any())
                return Unit.Default;

            // A new record starts at Progression 1 and copies the lesson's identifying and display
            // fields, with Total taken from TotalActivities.
            var progress = new Progress
            {
                Group = LessonInfo.Group,
                Progression = 1,
                Lesson = LessonInfo.Lesson,
                Total = LessonInfo.TotalActivities,
                LessonName = LessonInfo.LessonName,
                GroupName = LessonInfo.GroupName,
                ImageUrl = LessonInfo.ImageUrl
            };

            await _progressService().Add(progress);

            // Re-reading after the add makes Progress match the stored state rather than the local
            // object.
            Progress = await _progressService().Get(LessonInfo) ?? new Progress[0];

            return Unit.Default;
        }

        [Feed]
        private async Task<Unit> CheckLessonCompleted()
        {
            // Completion means every activity is done, for example 5 of 5. Once the flag is set,
            // repeat calls return without acting.
            if (LessonInfo.CompletedActivities == LessonInfo.TotalActivities && !_alreadyCompleted)
            {
                _alreadyCompleted = true;

                new Models.Review(_messageDialogService()).Start();

                var limitDate = new DateTimeOffset(2019, 09, 17, 0, 0, 0, TimeSpan.Zero);

                // The extra notice appears only for group 1, lesson 1, and only before a fixed
                // cut-off moment.
                if (LessonInfo.Group == 1 && LessonInfo.Lesson == 1 && limitDate > DateTimeOffset.Now)
                {
                    await _messageDialogService().Show("Congratulations, you have completed the first exercise. We hope you've liked. Note that -while this app is free to use- it is self-sponsored by Alex Sample. If you've considered subscribing to this app, you may do so now. You can also subscribe to this app by selecting one of the appropriate options from the Menu in [the main page]. Please consider subscribing. This app will always be free to use. If subscribing is unfeasible for you, you can continue to use this app for free.", "Notice");
                }

                // The event label joins the group and the lesson, so group 2, lesson 3 gives
                // "2-3".
                _analyticsService().TrackEvent("Lesson completed", $"{LessonInfo.Group}-{LessonInfo.Lesson}");
            }

            return Unit.Default;
        }

        [Feed]
        private async Task<Unit> NavigateBack(INavigationController navigationController)
        {
            // The command finishes only after BackConfirmation completes.
            await BackConfirmation();
            return Unit.Default;
        }

        #endregion
    }
}
