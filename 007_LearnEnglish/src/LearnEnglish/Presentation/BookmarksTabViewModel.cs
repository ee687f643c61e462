/*
 * Shows the lessons the user has bookmarked and opens a chosen lesson. The constructor resolves
 * service factories, attaches the Lessons feed to the view, registers the ShowLesson navigation
 * command and adds a BookmarkingViewModel child. BookmarkedLessons joins lesson summaries with
 * bookmarks. Lessons turns the result into sorted item view models. Each item and each opened
 * lesson page gets its own slice of the LessonProgress feed.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Threading.Tasks;
using Windows.UI.Xaml.Data;
using LearnEnglish.Business;
using LearnEnglish.Client;
using System.Threading;
using velneNex.Umbrella.Presentation.Light;
using System.Reactive.Linq;
using velneNex.Umbrella.Presentation.Feeds;
using velneNex.Umbrella.Patterns.Feeds;
using velneNex.Umbrella.Patterns.Feeds.Building;
using velneNex.Umbrella.Extensions;
using Uno.Extensions;
using Umbrella.Analytics.GoogleAnalytics;
using Umbrella.Navigation.Presentation;

namespace LearnEnglish.Presentation
{
	[Umbrella.Feeds.GeneratedFeedsAttribute]
	[Windows.UI.Xaml.Data.Bindable]
	public partial class BookmarksTabViewModel : LibraryTabViewModelBase
	{
		#region Services

		/// <summary>
		/// These are factories filled by Resolve in the constructor; the feeds and NavigateToLesson
		/// call them, so Build must run before either is used.
		/// </summary>
		private Func<ILessonService> _lessonService;
		private Func<IProgressService> _progressService;
		private Func<IBookmarkService> _bookmarkService;
		private Func<IGoogleAnalyticsService> _analyticsService;

		public BookmarksTabViewModel()
		{
			this.Build(b => b
			    .Services(sb => sb
					.Resolve(out _lessonService)
					.Resolve(out _progressService)
					.Resolve(out _bookmarkService)
					.Resolve(out _analyticsService))
			    .Properties(pb => pb
					.AttachAvvm(Lessons, new FeedToAvvmAdapterOptions { OverrideOptions = FeedToAvvmAdapterOverrideOptions.All })
					.AttachNavigationCommand<LessonItemViewModel>("ShowLesson", (ct, vm, nav) => NavigateToLesson(ct, nav, vm.Lesson)))
			    .Children(cb => cb
			        .Add(nameof(BookmarkingViewModel), () => new BookmarkingViewModel()))
			);
		}

		#endregion

		#region Feeds

		/// <summary>
		/// Only non-empty results are passed on: an empty or null bookmark array is filtered out,
		/// so the list shows its empty text, also when the last bookmark goes away.
		/// </summary>
		private CollectionFeed<LessonItemViewModel> Lessons { get; }
			= GetCollectionFeed<LessonItemViewModel>(that => that
				.BookmarkedLessons
				.Where(lessons => lessons?.Any() ?? false)
				.Select(that.ToItemViewModels)
				.ToCollectionFeed());

		/// <summary>
		/// Progress is keyed by lesson summary, and With(summary) picks one lesson's progress.
		/// </summary>
		private Feed<LessonSummaryData, Progress[]> LessonProgress { get; }
			= GetFeed<LessonSummaryData, Progress[]>(that => that._progressService().Progress);

		/// <summary>
		/// A summary is kept when any bookmark equals its Id, in summary order: summaries A, B, C
		/// with bookmarks C, A give A, C.
		/// </summary>
		private Feed<LessonSummaryData[]> BookmarkedLessons { get; }
			= GetFeed<LessonSummaryData[]>(that => (that._lessonService().Summaries, that._bookmarkService().Bookmarks)
				.Combine()
				.Select((lessons, bookmarks) => lessons.Where(lesson => bookmarks.Any(bookmark => bookmark.Equals(lesson.Id))).ToArray()));

		#endregion

		#region Intents

		private async Task NavigateToLesson(CancellationToken ct, Umbrella.Navigation.Presentation.INavigationController nav, LessonSummaryData summary)
		{
			// The three dimensions are set before navigation, so they already hold this lesson's
			// values when the lesson page is created.
			_analyticsService().AddOrUpdateGlobalDimension(GoogleAnalyticsGlobalDimensions.LessonTitle, summary.Title);
			_analyticsService().AddOrUpdateGlobalDimension(GoogleAnalyticsGlobalDimensions.LessonLevel, summary.Level);
			_analyticsService().AddOrUpdateGlobalDimension(GoogleAnalyticsGlobalDimensions.LessonSpeakers, summary.SpeakersNames);
			await nav.NavigateToAsync<LessonPageViewModel>(ct, () => new LessonPageViewModel(summary, LessonProgress.With(summary), false));
		}

		/// <summary>
		/// Items are ordered by SpeakersNames with the default string comparer, and each item gets
		/// its lesson's progress slice.
		/// </summary>
		private LessonItemViewModel[] ToItemViewModels(LessonSummaryData[] lessons)
			=> lessons
				.OrderBy(l => l.SpeakersNames)
				.Select(lesson => this.CreateItemViewModel(() => new LessonItemViewModel(this, lesson, LessonProgress.With(lesson))))
				.ToArray();

		#endregion
	}
}
