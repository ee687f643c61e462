/*
 * Drives the main page by building feeds of lesson summaries sorted by speakers' names, the
 * progress service's last lesson with its completion percentage, and a flag that decides whether a
 * lesson-in-progress flyout is shown. The constructor declares feeds as lambdas over service
 * accessors, then Build resolves those accessors and attaches feeds, commands and a child view
 * model by name. The flyout flag starts true, is set true again on each app resume, and is set
 * false when dismissed or after navigating to a lesson. When firstLoad is true, loading hooks
 * resuming and marks the environment as set; other loads try to request a review.
 */
using System;
using System.Linq;
using System.Reactive;
using System.Reactive.Linq;
using System.Threading;
using System.Threading.Tasks;
using LearnEnglish.Business;
using LearnEnglish.Client;
using velneNex.Umbrella.Extensions;
using velneNex.Umbrella.Patterns.Feeds;
using velneNex.Umbrella.Presentation.Feeds;
using velneNex.Umbrella.Presentation.Light;
using velneNex.Umbrella.Presentation.Light.Extensions.Avvm;
using velneNex.Umbrella.Presentation.Light.Extensions.DynamicProperties;
using velneNex.Umbrella.Presentation.Light.Extensions.Services;
using Umbrella.Analytics.GoogleAnalytics;
using Umbrella.Environment.ApplicationState;
using Umbrella.Environment.Environment;
using Umbrella.Navigation.Presentation;
using Umbrella.Social.Review;
using Uno;
using Uno.Extensions;
using Uno.Resources;
using Umbrella.Feeds.AsyncValue;
using Windows.UI.Xaml;
using Windows.UI.Xaml.Data;
using Umbrella.View.MessageDialog;

namespace LearnEnglish.Presentation
{
	[Bindable]
	[Umbrella.Feeds.GeneratedFeeds]
    public partial class MainPageViewModel : ViewModelBase
    {
        /// <summary>
        /// Each service is held as a factory filled in by the Resolve calls in the constructor's
        /// Build, so the field is null until Build runs and each use calls it to get the service.
        /// </summary>
        private Func<IEnvironmentService> _environmentService;
        private Func<ILessonService> _lessonService;
        private Func<IProgressService> _progressService;
        private Func<ISynchronizationService> _preferencesService;
        private Func<IApplicationStateService> _applicationStateService;
        private Func<IAuthenticationService> _authenticationService;
        private Func<IMessageDialogService> _messageDialogService;
        private Func<IApiService> _apiService;
        private Func<IReviewService> _reviewService;
        private Func<IGoogleAnalyticsService> _analyticsService;
        private Func<IDiagnosticsService> _diagnosticsService;

        public MainPageViewModel()
        {
            // These lambdas reach services through that, using accessors assigned by Build further
            // down; the fields are only dereferenced when a lambda is invoked.
            IsVersionRibbonVisible = GetFeed(that => that._diagnosticsService().EnableRibbon.Get);
            Environment = GetFeed(that => that._diagnosticsService().Environment.Get.Select(x => x.ToStringInvariant()));
            ApiInfo = GetFeed(that => that._apiService().ApiInfo, nameof(ApiInfo));
            ResetProgressLessonFlyout = GetIntent(that => that.IntentFromAsync(async _ => Unit.Default));

            // A null summary list stays null through the ?. operator; otherwise lessons are sorted
            // by SpeakersNames and each item gets its own lesson's slice of LessonProgress.
            Lessons = GetFeed(that => that._lessonService().Summaries.Select(ll => ll?.OrderBy(l => l.SpeakersNames).Select(l => that.CreateItemViewModel(() => new LessonItemViewModel(that, l, that.LessonProgress.With(l)))).ToArray()), nameof(Lessons));
            LastLesson = GetFeed(that => that._progressService().Last.Where(l => l != null), nameof(LastLesson));
            LessonProgress = GetFeed(that => that._progressService().Progress);
            // Pairs the last non-null lesson with its non-null progress entries and turns the pair
            // into a percentage through GetLessonProgress, so a missing lesson or missing progress
            // is filtered out rather than treated as 0.
            LastLessonProgress = GetFeed(that => (that._progressService().Last.Where(l => l != null), that._progressService().Progress.With(that._progressService().Last.Where(l => l != null)).Where(p => p != null)).Combine().Select(that.GetLessonProgress), nameof(LastLessonProgress));

            // Turns the flag's observable into a feed so it can be combined with
            // LastLessonProgress below.
            IsProgressLessonFlyoutOpenedFeed = GetFeed(that => that.FeedFromObservable(() => that.IsProgressLessonFlyoutOpened.Value.AsObservable()));
            // True only when the last lesson is unfinished and the flag is set: 80 with true gives
            // true, while 100 with true gives false.
            ShowLessonInProgress = GetFeed(that => (that.LastLessonProgress, that.IsProgressLessonFlyoutOpenedFeed)
                                                            .Combine()
                                                            .Select((progress, isVisible) => progress < 100 && isVisible), nameof(ShowLessonInProgress));

            // Resolves all eleven service accessors, then attaches feeds and commands under their
            // names; the flyout flag defaults to true, and both lesson commands go through
            // NavigateToLesson, with NavigateToCurrentLesson also asking for the first unanswered
            // question.
            this.Build(
                b => b
                    .Services(sb => sb.Resolve(out _environmentService)
                                        .Resolve(out _lessonService)
                                        .Resolve(out _progressService)
                                        .Resolve(out _preferencesService)
                                        .Resolve(out _applicationStateService)
                                        .Resolve(out _authenticationService)
                                        .Resolve(out _messageDialogService)
                                        .Resolve(out _apiService)
                                        .Resolve(out _reviewService)
                                        .Resolve(out _analyticsService)
                                        .Resolve(out _diagnosticsService))
                    .Properties(pb => pb
                        .AttachAvvm(Lessons, new FeedToAvvmAdapterOptions { OverrideOptions = FeedToAvvmAdapterOverrideOptions.Replace })
                        .Attach(LastLesson)
                        .Attach(LastLessonProgress)
                        .Attach(ShowLessonInProgress)
                        .Attach(nameof(IsVersionRibbonVisible), IsVersionRibbonVisible)
                        .Attach(IsProgressLessonFlyoutOpened, () => true)
                        .Attach("LessonLevels", () => GetLessonLevels())
                        .Attach(ApiInfo)
                        .AttachUserCommand("DismissLessonInProgress", ct => DismissLessonInProgress(ct))
                        .AttachNavigationCommand("NavigateToProfile", (ct, nav) => nav.NavigateToAsync(ct, () => new ProfilePageViewModel()))
                        .AttachNavigationCommand("NavigateToLibrary", (ct, nav) => nav.NavigateToAsync(ct, () => new LibraryPageViewModel()))
                        .AttachNavigationCommand<LessonItemViewModel>("ShowLesson", async (ct, vm, nav) => await NavigateToLesson(ct, nav, vm.Lesson))
                        .AttachNavigationCommand<string>("NavigateToFilteredLessons", (ct, level, nav) => nav.NavigateToAsync(ct, () => new FilteredLessonsPageViewModel(level)))
                        .AttachNavigationCommand<LessonSummaryData>("NavigateToCurrentLesson", async (ct, lesson, nav) => await NavigateToLesson(ct, nav, lesson, showFirstUnansweredQuestion: true))
                    )
                    .Children(cb => cb.Add("BookmarkingViewModel", () => new BookmarkingViewModel()))
                    .Loaded(OnLoaded)
            );

            Initialize();
        }

        private Feed<bool> IsVersionRibbonVisible { get; }

        private Feed<string> Environment { get; }

        public Feed<ApiInfoData> ApiInfo { get; }

        private Intent<Unit> ResetProgressLessonFlyout { get; }

        /// <summary>
        /// When firstLoad is true, subscribes to resuming and sets IsEnvironmentSet to true;
        /// otherwise tries to request a review.
        /// </summary>
        private async Task OnLoaded(CancellationToken ct, bool firstLoad)
        {
            if (firstLoad)
            {
                // Removed in InnerDispose; Application.Current outlives the page, so a handler
                // left attached would keep this view model reachable.
                Application.Current.Resuming += OnResuming;

                await _diagnosticsService().IsEnvironmentSet.Set.Execute(ct, true);
            }
            else
            {
                await _reviewService().TryRequestReview(ct);
            }
        }

		[DisposeMethod]
		public void InnerDispose()
		{
			Application.Current.Resuming -= OnResuming;
		}

		private void OnResuming(object sender, object args)
		{
			// Reopening the flyout on resume lets an unfinished last lesson be offered again.
			IsProgressLessonFlyoutOpened.Value.OnNext(true);
		}

        /// <summary>
        /// Records the lesson's title, level and speakers' names as global analytics dimensions,
        /// navigates, and closes the flyout only after navigation has completed.
        /// </summary>
        private async Task NavigateToLesson(CancellationToken ct, INavigationController nav, LessonSummaryData summary, bool showFirstUnansweredQuestion = false)
        {
            _analyticsService().AddOrUpdateGlobalDimension(2, summary.Title);
            _analyticsService().AddOrUpdateGlobalDimension(5, summary.Level);
            _analyticsService().AddOrUpdateGlobalDimension(8, summary.SpeakersNames);

            // The lesson page receives the progress feed narrowed to this summary, and
            // navigateToActivity carries the caller's showFirstUnansweredQuestion choice.
            await nav.NavigateToAsync(ct, () => new LessonPageViewModel(summary, LessonProgress.With(summary), navigateToActivity: showFirstUnansweredQuestion));
            await DismissLessonInProgress(ct);
        }

        /// <summary>
        /// Returns the four levels in a fixed order, each pairing a key with the localized string
        /// stored under that same key.
        /// </summary>
        private ParentedKeyValuePair[] GetLessonLevels()
        {
            return new ParentedKeyValuePair[]
            {
                new ParentedKeyValuePair(this, "preIntermediate", this.Resources().GetString(null, "preIntermediate")),
                new ParentedKeyValuePair(this, "intermediate", this.Resources().GetString(null, "intermediate")),
                new ParentedKeyValuePair(this, "upperIntermediate", this.Resources().GetString(null, "upperIntermediate")),
                new ParentedKeyValuePair(this, "advanced", this.Resources().GetString(null, "advanced")),
            };
        }

        private Feed<LessonItemViewModel[]> Lessons { get; }

        private Feed<LessonSummaryData> LastLesson { get; }

        /// <summary>
        /// Keyed by lesson summary; With(summary) gives one lesson's progress array, as used for
        /// list items, LastLessonProgress and the lesson page.
        /// </summary>
        private Feed<LessonSummaryData, Progress[]> LessonProgress { get; }

        private Feed<int> LastLessonProgress { get; }

        /// <summary>
        /// Truncating integer percentage of progress entries over the progression count: 3 of 12
        /// gives 25 and 2 of 3 gives 66. A zero count divides by 1, so 3 entries give 300, which
        /// ShowLessonInProgress treats as finished.
        /// </summary>
        private int GetLessonProgress(LessonSummaryData lesson, Progress[] progress)
            => progress.Length * 100 / Math.Max(lesson.Progression.Count, 1);

        /// <summary>
        /// The property's Value is an observable; each OnNext on it pushes the new state into
        /// IsProgressLessonFlyoutOpenedFeed.
        /// </summary>
        private IDynamicProperty<bool> IsProgressLessonFlyoutOpened => this.GetProperty<bool>();

        private Feed<bool> IsProgressLessonFlyoutOpenedFeed { get; }

        private Feed<bool> ShowLessonInProgress { get; }

        /// <summary>
        /// Contains no await, so it completes synchronously after setting the flag to false, which
        /// makes ShowLessonInProgress false.
        /// </summary>
        private async Task DismissLessonInProgress(CancellationToken ct)
        {
            IsProgressLessonFlyoutOpened.Value.OnNext(false);
        }
    }
}
