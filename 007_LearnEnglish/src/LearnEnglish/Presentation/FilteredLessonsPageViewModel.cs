/*
 * Builds the view model for a page that lists the lessons of one level. The constructor stores the
 * level, then Build resolves the services into factory fields and attaches the lessons feed, a
 * formatted title, a lesson navigation command and a bookmarking child view model. Initialize runs
 * last. The two feeds are defined with lambdas over the instance ("that"), so they read the level
 * and services from it when evaluated. Choosing a lesson goes through NavigateToLesson, which
 * records analytics dimensions and then opens a lesson page that shares the same progress feed.
 */
using LearnEnglish.Business;
using LearnEnglish.Client;
using velneNex.Umbrella.Presentation;
using System;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Umbrella.Analytics.GoogleAnalytics;
using Umbrella.Feeds;
using Umbrella.Navigation.Presentation;
using velneNex.Umbrella.Extensions;
using velneNex.Umbrella.Patterns.Feeds;
using velneNex.Umbrella.Patterns.Feeds.Building;
using velneNex.Umbrella.Patterns.Feeds.Presentation.Light;
using velneNex.Umbrella.Presentation.Feeds;
using velneNex.Umbrella.Presentation.Light;
using LearnEnglish.UWP.View.Common;
using System.Text;
using Uno;
using Windows.UI.Xaml.Data;

namespace LearnEnglish.Presentation
{
    [Bindable]
    [GeneratedFeeds]
    public partial class FilteredLessonsPageViewModel : ViewModelBase, IFeedStore
    {
        /// <summary>
        /// Assigned through the out parameters of the Resolve calls in the constructor's Build. The
        /// feeds and NavigateToLesson invoke these factories, so they must be set before either
        /// runs.
        /// </summary>
        private Func<ILessonService> _lessonService;
        private Func<IProgressService> _progressService;
        private Func<IGoogleAnalyticsService> _analyticsService;

        /// <summary>
        /// Used twice: as the filter value in Lessons, and as the format argument of the Title
        /// string.
        /// </summary>
        private readonly string _level;

        public FilteredLessonsPageViewModel(string level)
        {
            _level = level;

            // Title substitutes the level into the localized format: a format of "Level {0}" with
            // level "B1" gives "Level B1". ShowLesson receives the tapped item and navigates with
            // that item's Lesson.
            Build(vb => vb

                .Services(sb => sb
                    .Resolve<ILessonService>(out _lessonService)
                    .Resolve<IProgressService>(out _progressService)
                    .Resolve<IGoogleAnalyticsService>(out _analyticsService)
                )

                .Properties(pb => pb

                    .AttachAvvm(Lessons, new FeedToAvvmAdapterOptions { OverrideOptions = FeedToAvvmAdapterOverrideOptions.All })

                    .Attach("Title", () => string.Format(this.Resources().GetString(null, "FilteredLessonsPage_Title"), _level))

                    .AttachNavigationCommand<LessonItemViewModel>(
                        "ShowLesson",
                        (ct, vm, nav) => NavigateToLesson(ct, nav, vm.Lesson)
                    )
                )

                .Children(cb => cb

                    .Add("BookmarkingViewModel", () => new BookmarkingViewModel())

                )
            );

            // Runs after Build, so the services, properties and children are already registered.
            Initialize();
        }

        /// <summary>
        /// Keyed by LessonSummaryData. Each list item and each opened lesson page gets
        /// LessonProgress.With(summary), so they all draw on this one feed.
        /// </summary>
        private Feed<LessonSummaryData, Progress[]> LessonProgress { get; } = GetFeed(
            that => that._progressService().Progress
        );

        /// <summary>
        /// Lessons of this level only, ordered by SpeakersNames with ordinal-free default string
        /// comparison. Null summary snapshots are dropped, and a level with no lessons yields no
        /// value at all rather than an empty array, so the page shows its empty text.
        /// </summary>
        private Feed<LessonItemViewModel[]> Lessons { get; } = GetFeed(that => that
            ._lessonService()
            .Summaries
            .Where(ll => ll != null)
            .Select(ll => ll
                .Where(l => l.Level.Equals(that._level))
                .OrderBy(l => l.SpeakersNames)
                .Select(l => that.CreateItemViewModel(
                    () => new LessonItemViewModel(that, l, that.LessonProgress.With(l))
                ))
                .ToArray()
            )
            .Where(lessons => lessons.Any())
        );

        /// <summary>
        /// The three global dimensions are updated before NavigateToAsync, so they already hold
        /// this lesson's title, level and speakers when the lesson page is built.
        /// </summary>
        private async Task NavigateToLesson(CancellationToken ct, INavigationController nav, LessonSummaryData summary)
        {
            _analyticsService().AddOrUpdateGlobalDimension(GoogleAnalyticsGlobalDimensions.LessonTitle, summary.Title);
            _analyticsService().AddOrUpdateGlobalDimension(GoogleAnalyticsGlobalDimensions.LessonLevel, summary.Level);
            _analyticsService().AddOrUpdateGlobalDimension(GoogleAnalyticsGlobalDimensions.LessonSpeakers, summary.SpeakersNames);

            // The page is created by a factory lambda and receives the command's cancellation
            // token.
            await nav.NavigateToAsync(
                ct,
                () => new LessonPageViewModel(summary, LessonProgress.With(summary), false)
            );
        }
    }
}
