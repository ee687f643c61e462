/*
 * Builds the lesson page's view model: the constructor stores the lesson summary, the progress
 * feed and the activity flag, then hands one Build configuration to the framework. That
 * configuration fills the service delegates, attaches the bindable properties and the navigation
 * and active commands, and registers OnLoaded.
 */
using System;
using LearnEnglish.Business;
using LearnEnglish.Client;
using velneNex.Umbrella.Patterns.Feeds;
using velneNex.Umbrella.Presentation.Feeds;
using velneNex.Umbrella.Presentation.Light;
using Umbrella.Analytics.GoogleAnalytics;
using Umbrella.Environment.Environment;
using Umbrella.Environment.Network;
using Umbrella.Navigation.Presentation;
using Umbrella.Notifications.Toast;
using Umbrella.View.MessageDialog;

namespace LearnEnglish.Presentation
{
	// The services, the page state and the constructor of the lesson page, as copied from LessonPageViewModel.cs
	// (fields; its commands are another version's, kept out of the build) and LessonPageViewModel.BuilderProperties.cs (constructor;
	// its properties repeat LessonPageViewModel.FeedsAndHandlers.cs/.FeedSetup.cs, kept out). The constructor runs the lazy feeds' one of .FeedSetup.cs first.
	public partial class LessonPageViewModel
	{
        #region Services
        
        /// <summary>
        /// Each service is kept as a delegate, not an instance; the Resolve calls in the
        /// constructor assign them through out parameters, so they stay null until Build has run.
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
        
        /// <summary>
        /// Set only by the constructor before Build, so every feed or handler attached there sees
        /// the lesson it was opened for.
        /// </summary>
        private LessonSummaryData _lessonSummary;
        
        /// <summary>
        /// The progress feed is received from the caller rather than built here.
        /// </summary>
        private Feed<Progress[]> _progress;
        
        /// <summary>
        /// Defaults to false when the caller leaves the optional argument out.
        /// </summary>
        private bool _navigateToActivity;

        private bool _alreadyCompleted;

        #endregion


        public LessonPageViewModel(LessonSummaryData lessonSummary, Feed<Progress[]> progress, bool navigateToActivity = false) : this()
        {
            // These three assignments come before Build so that state is already in place when the
            // attached properties and commands are wired.
            _lessonSummary = lessonSummary;
            _progress = progress;
            _navigateToActivity = navigateToActivity;

            // ScrollStatus is attached with a getter that returns string.Empty, and the
            // LessonSummary adapter combines the Render and Indexing override flags with a bitwise
            // OR.
            Build(
                vb => vb
                    .Services(sb => sb
                        .Resolve(out _lessonService)
                        .Resolve(out _environmentService)
                        .Resolve(out _messageDialogService)
                        .Resolve(out _downloadService)
                        .Resolve(out _toastService)
                        .Resolve(out _bookmarkService)
                        .Resolve(out _settingsService)
                        .Resolve(out _networkService)
                        .Resolve(out _navigationController)
                        .Resolve(out _progressService)
                        .Resolve(out _analyticsService)
                    )
                    .Properties(pb =>  pb
                        .AttachAvvm(LessonSummary, new FeedToAvvmAdapterOptions { OverrideOptions = FeedToAvvmAdapterOverrideOptions.Render | FeedToAvvmAdapterOverrideOptions.Indexing })
                        .Attach(Lesson)
                        .Attach(DownloadProgress)
                        .Attach(DownloadStatus)
                        .Attach(IsBookmarked)
                        .Attach("ScrollStatus", () => string.Empty)
                        .AttachNavigationCommand<AbstractLessonActivityViewModel>("ShowActivity", (ct, activity, nav) => ShowActivity(ct, activity, nav))
                        .AttachNavigationCommand("NavigateBack", (ct, nav) => NavigateBack(ct, nav))
                    )
                    .ActiveCommands(acb => acb
                        .Attach(Bookmark)
                        .Attach(Unbookmark)
                        .Attach(Download)
                        .Attach(RemoveDownload)
                    )
                    .Loaded(OnLoaded)
            );
        }
	}
}
