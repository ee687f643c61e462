/*
 * Lists the lessons that are both in the lesson summaries and in the downloads, as bindable item
 * view models. The constructor resolves the services, attaches the Lessons feed to the view,
 * registers a "ShowLesson" navigation command and adds a bookmarking child view model.
 * DownloadedLessons joins summaries with downloads. Lessons drops empty results and maps the rest
 * through ToItemViewModels, which gives each item its own progress feed.
 */
using System;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Windows.UI.Xaml.Data;
using Umbrella.Analytics.GoogleAnalytics;
using Umbrella.Feeds;
using Umbrella.Navigation.Presentation;
using velneNex.Umbrella.Patterns.Feeds;
using velneNex.Umbrella.Patterns.Feeds.Building;
using velneNex.Umbrella.Presentation.Light;
using velneNex.Umbrella.Presentation.Light.Extensions.DynamicProperties;
using LearnEnglish.Business;
using LearnEnglish.Client;
using velneNex.Umbrella.Presentation.Feeds;
using velneNex.Umbrella.Extensions;
using LearnEnglish.Client.Extensions;
using LearnEnglish.Collections.Presentation;

namespace LearnEnglish.Presentation
{
	[Bindable]
	[GeneratedFeeds]
	public partial class DownloadsTabViewModel : LibraryTabViewModelBase
	{
		/// <summary>
		/// These are factories that Build fills in, so every use calls them to get the service.
		/// </summary>
		private Func<ILessonService> _lessonService;
		private Func<IProgressService> _progressService;
		private Func<IDownloadService> _downloadService;
		private Func<IGoogleAnalyticsService> _analyticsService;

		public DownloadsTabViewModel()
		{
			Build(b => b
					.Services(sb => sb
						.Resolve(out _lessonService)
						.Resolve(out _progressService)
						.Resolve(out _downloadService)
						.Resolve(out _analyticsService))
					.Properties(pb => pb
						.AttachAvvm(Lessons, new FeedToAvvmAdapterOptions { OverrideOptions = FeedToAvvmAdapterOverrideOptions.KeepExisting })
						.AttachNavigationCommand<LessonItemViewModel>(
							"ShowLesson",
							(ct, vm, nav) => NavigateToLesson(ct, nav, vm.Lesson)))
					.Children(cb => cb
						.Add("BookmarkingViewModel", () => new BookmarkingViewModel())));
		}
		/// <summary>
		/// The global dimensions are set before navigating, so they hold the tapped lesson's title,
		/// level and speakers.
		/// </summary>
		private async Task NavigateToLesson(CancellationToken ct, INavigationController nav, LessonSummaryData summary)
		{
			_analyticsService().AddOrUpdateGlobalDimension(2, summary.Title);
			_analyticsService().AddOrUpdateGlobalDimension(5, summary.Level);
			_analyticsService().AddOrUpdateGlobalDimension(8, summary.SpeakersNames);
			await nav.NavigateToAsync(ct, () => new LessonPageViewModel(summary, LessonProgress.With(summary), false));
		}

		/// <summary>
		/// Empty or null lesson arrays are filtered out, so the list shows its empty text;
		/// KeepExisting keeps existing item view models when the feed refreshes.
		/// </summary>
		private CollectionFeed<LessonItemViewModel> Lessons { get; } = GetCollectionFeed(that => that
			.DownloadedLessons
			.Where(lessons => lessons?.Any() == true)
			.Select(that.ToItemViewModels)
			.ToCollectionFeed<LessonItemViewModel, LessonItemViewModel[]>());

		/// <summary>
		/// The progress feed is keyed by lesson summary, and With(summary) selects one lesson's
		/// progress for items and the lesson page.
		/// </summary>
		private Feed<LessonSummaryData, Progress[]> LessonProgress { get; } =
			GetFeed(that => that._progressService().Progress);

		/// <summary>
		/// A summary is kept only if some download equals its Id, and summary order is preserved,
		/// so summaries A, B, C with downloads {C, A} give [A, C].
		/// </summary>
		private Feed<LessonSummaryData[]> DownloadedLessons { get; } =
			GetFeed(that => (
				that._lessonService().Summaries,
				that._downloadService().Downloads)
					.Combine()
					.Select((lessons, downloads) => lessons
						.Where(lesson => downloads
							.Any(downloadedLesson => downloadedLesson.Equals(lesson.Id)))
						.ToArray()));

		/// <summary>
		/// OrderBy is stable, so lessons with equal SpeakersNames keep the order they had in the
		/// summaries.
		/// </summary>
		private LessonItemViewModel[] ToItemViewModels(LessonSummaryData[] lessons)
		{
			return lessons
				.OrderBy(l => l.SpeakersNames)
				.Select(lesson => this.CreateItemViewModel(() => new LessonItemViewModel(this, lesson, LessonProgress.With(lesson))))
				.ToArray();
		}
	}
}
