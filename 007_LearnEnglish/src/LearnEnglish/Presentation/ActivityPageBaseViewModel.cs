/*
 * Tracks analytics for one activity and can interpose the lesson survey before the page navigates
 * away. On first load it classifies the activity's per-item progress, then calls the progress
 * service's Start for the lesson and activity. NextActivity and BackToLesson first log completion
 * analytics and run the subclass exit hook. CheckForSurvey then either navigates at once or stores
 * the navigation in _nextAction and raises SurveyDisplayed. AnswerSurvey or SkipSurvey hides the
 * survey and runs the stored navigation after a 250 ms timer, whose subscription is disposed with
 * the view model's Subscriptions.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Windows.UI.Xaml.Data;
using LearnEnglish.Business;
using LearnEnglish.Client;
using velneNex.Umbrella;
using velneNex.Umbrella.Concurrency;
using velneNex.Umbrella.Extensions;
using velneNex.Umbrella.Patterns.Feeds;
using velneNex.Umbrella.Patterns.Feeds.Building;
using velneNex.Umbrella.Presentation.Light;
using velneNex.Umbrella.Presentation.Light.Extensions;
using velneNex.Umbrella.Presentation.Light.Extensions.DynamicProperties;
using Uno;
using Uno.Extensions;
using Uno.Logging;
using System.Reactive;
using System.Reactive.Disposables;
using System.Reactive.Linq;
using System.Reactive.Threading.Tasks;
using Umbrella.Feeds;
using Umbrella.Navigation.Presentation;
using Umbrella.Analytics.GoogleAnalytics;

namespace LearnEnglish.Presentation
{
    [Bindable, GeneratedFeeds]
    public abstract partial class ActivityPageBaseViewModel : ViewModelBase
    {
        private Func<IProgressService> _progressService;
        private Func<ISurveyService> _surveyService;
        private Func<ISettingsService> _settingsService;
        private Func<INavigationController> _navigationController;
        private Func<IGoogleAnalyticsService> _analyticsService;
        /// <summary>
        /// Navigation deferred while the survey is shown; it is set only in CheckForSurvey and
        /// invoked by AnswerSurvey or SkipSurvey once the survey is dismissed.
        /// </summary>
        private Func<CancellationToken, Task> _nextAction;
        /// <summary>
        /// Per-item statuses for this activity, compared as integers against ProgressStatus.Unseen.
        /// </summary>
        protected abstract Feed<int[]> ActivityProgress { get; }
        /// <summary>
        /// Set on first load when no item is Unseen; it then suppresses both the Completed and
        /// Progress events in CheckActivityCompleted.
        /// </summary>
        private bool _alreadyCompleted;

        public LessonData Lesson { get; private set; }
        public ActivityData Activity { get; private set; }
        public bool IsLastActivity { get; private set; }
        public Feed<Progress[]> Progress { get; private set; }

        public ActivityPageBaseViewModel(LessonData lesson, ActivityData activity, Feed<Progress[]> progress)
        {
            this.Lesson = lesson;
            Activity = activity;
            Progress = progress;

            // A null lesson or After yields null on the left, so the result is then true only if
            // activity is also null.
            IsLastActivity = lesson?.After?.LastOrDefault() == activity;

            // Services are stored as factories and called at each use; SurveyDisplayed starts
            // false.
            Build(vmb => vmb
				.Services(sb => sb
					.Resolve(out _progressService)
					.Resolve(out _surveyService)
					.Resolve(out _settingsService)
					.Resolve(out _navigationController)
					.Resolve(out _analyticsService)
				).Properties(pb => pb
					.Attach(SurveyDisplayed, () => false)
				).ActiveCommands(ab => ab
					.Attach(NextActivity)
					.Attach(BackToLesson)
					.Attach(AnswerSurvey)
					.Attach(SkipSurvey)
				).Loaded(OnLoaded)
			);

            Initialize();
        }

        private async Task OnLoaded(CancellationToken ct, bool firstLoad)
        {
            // Later loads skip this, so the Started event and the Start call happen once per view
            // model.
            if (firstLoad)
            {
                await CheckActivityStart(ct);
                await _progressService().Start.Execute(ct, (Lesson, Activity));
            }
        }
        
        private IDynamicProperty<bool> SurveyDisplayed => this.GetProperty<bool>();

        /// <summary>
        /// Capture passes the current IsSurveysEnabled value into the intent as its bool argument.
        /// </summary>
        private Intent<Unit> NextActivity { get; } = GetIntent(that => that
            .IntentFromAsync<bool>(async (ct, surveysEnabled) =>
            {
                await that.OnBaseActivityExit(ct);
                await that.CheckForSurvey(ct, ct2 => that._navigationController().NavigateToNextActivity(ct2, that.Lesson, that.Activity, that.Progress, true), surveysEnabled);
            })
            .Capture(that._settingsService().IsSurveysEnabled.Get)
        );
        
        private Intent<Unit> BackToLesson { get; } = GetIntent(that => that
            .IntentFromAsync<bool>(async (ct, surveysEnabled) =>
            {
                await that.OnBaseActivityExit(ct);
                await that.CheckForSurvey(ct, ct2 => that._navigationController().GoBackAsync(ct2), surveysEnabled);
            })
            .Capture(that._settingsService().IsSurveysEnabled.Get)
        );

        private Intent<Unit> SkipSurvey { get; } = GetIntent(that => that
            .IntentFromAsync(async ct =>
            {
                // Lesson completion uses integer division over Progression.Count, guarded against
                // zero by Math.Max; 5 progress entries of 5 steps gives 100 and marks the survey
                // answered, 4 of 5 gives 80 and marks it skipped.
                if ((await that.Progress.ToTask(ct)).Length * 100 / Math.Max(that.Lesson.Progression.Count, 1) == 100)
                {
                    await that._surveyService().SetAsAnswered.Execute(ct, that.Lesson.Survey);
                }
                else
                {
                    await that._surveyService().SetAsSkipped.Execute(ct, that.Lesson.Survey);
                }
                that._analyticsService().LogEvent("Survey", "Skipped", that.Lesson.Survey.Question);

                // Hiding the survey comes first; the deferred navigation runs 250 ms later with
                // the timer's own token, and any failure is only logged.
                that.SurveyDisplayed.Value.OnNext(false);
                var subscription = Observable.Timer(TimeSpan.FromMilliseconds(250), Schedulers.Default).SelectManyDisposePrevious(
                        async (_, ct2) => await that._nextAction(ct2))
                        .Subscribe(
                            _ => { },
                            e => that.Log().ErrorIfEnabled(() => "Report generation failed", e)
                        );
                        // Binds the timer subscription's lifetime to the view model's
                        // Subscriptions.
                        subscription.DisposeWith(that.Subscriptions);
            })
        );

        private Intent<SurveyChoiceData, Unit> AnswerSurvey { get; } = GetIntent<SurveyChoiceData, Unit>(that => that
            .IntentFromAsync<SurveyChoiceData>(async (ct, choice) =>
			{
                await that._surveyService().SetAsAnswered.Execute(ct, that.Lesson.Survey);
                // The chosen value is sent under dimension key 13.
                that._analyticsService().LogEvent("Survey", "Answered", that.Lesson.Survey.Question,
                    dimensions: new Dictionary<int, string> { { 13, choice.Value } });

                that.SurveyDisplayed.Value.OnNext(false);
                var subscription = Observable.Timer(TimeSpan.FromMilliseconds(250), Schedulers.Default).SelectManyDisposePrevious(
                        async (_, ct2) => await that._nextAction(ct2))
                        .Subscribe(
                            _ => { },
                            e => that.Log().ErrorIfEnabled(() => "Report generation failed", e)
                        );
                        subscription.DisposeWith(that.Subscriptions);
			})
        );

        private async Task CheckActivityStart(CancellationToken ct)
        {
            if (Activity != null)
            {
                var progresses = await ActivityProgress.ToTask(ct);
                // All items Unseen logs Started; no item Unseen marks the activity as already
                // completed; a mix does neither. An empty array satisfies the first test and logs
                // Started.
                if (progresses.None(p => p != (int)ProgressStatus.Unseen))
                {
                    _analyticsService().LogEvent("Activity", "Started",
                        Activity.Title, dimensions: new Dictionary<int, string> { { 3, Activity.Title } });
                }
                else if (progresses.None(p => p == (int)ProgressStatus.Unseen))
                {
                    _alreadyCompleted = true;
                }
            }
        }
        
        private async Task CheckActivityCompleted(CancellationToken ct)
        {
            if (Activity != null && !_alreadyCompleted)
            {
                var progresses = await ActivityProgress.ToTask(ct);
                var dimensions = new Dictionary<int, string> { { 3, Activity.Title } };

                // Completed is logged only when every item has been seen; Progress is logged
                // either way.
                if (progresses.None(p => p == (int)ProgressStatus.Unseen))
                {
                    _analyticsService().LogEvent("Activity", "Completed", Activity.Title,
                        dimensions: dimensions);
                }

                // Integer percentage of items that are not Unseen, truncated: 2 seen of 3 gives
                // 66.
                var progressPercentage = 100 * progresses.Count(p => p != (int)ProgressStatus.Unseen) / progresses.Count();
                _analyticsService().LogEvent("Activity", "Progress", progressPercentage.ToStringInvariant(),
                    dimensions: dimensions);
            }
        }

        /// <summary>
        /// Hook with no default behaviour; it runs after the completion analytics on every exit
        /// through NextActivity or BackToLesson.
        /// </summary>
        protected virtual async Task OnActivityExit(CancellationToken ct)
        {
        }

        protected async Task OnBaseActivityExit(CancellationToken ct)
        {
            // Analytics read ActivityProgress before the subclass hook runs.
            await CheckActivityCompleted(ct);
            await OnActivityExit(ct);
        }

        protected async Task CheckForSurvey(CancellationToken ct, Func<CancellationToken, Task> operation, bool surveysEnabled)
        {
            if (Lesson.Survey != null && surveysEnabled)
            {
                var progress = await Progress.ToTask(ct);
                // For example, 3 progress entries over 4 progression steps gives 75; an empty
                // Progression divides by 1.
                var percentage = progress.Length * 100 / Math.Max(Lesson.Progression.Count, 1);

                var isAnswered = await _surveyService().IsAnswered.With(Lesson.Survey).ToTask(ct);
                var isSkipped = await _surveyService().IsSkipped.With(Lesson.Survey).ToTask(ct);

                // The survey is shown if it is unanswered and either was never skipped and the
                // threshold is met, or was skipped and the lesson is now fully done. With
                // CompletionPercentage 50 and 75 percent, it shows unless it was skipped.
                if (!isAnswered &&
                    (!isSkipped && percentage >= Lesson.Survey.CompletionPercentage || isSkipped && percentage == 100))
                {
                    // Returning here leaves navigation pending until the survey is answered or
                    // skipped.
                    _nextAction = operation;
                    SurveyDisplayed.Value.OnNext(true);
                    return;
                }
            }

            // Reached when there is no survey, surveys are disabled, or the display conditions
            // fail.
            await operation(ct);
        }
    }
}
