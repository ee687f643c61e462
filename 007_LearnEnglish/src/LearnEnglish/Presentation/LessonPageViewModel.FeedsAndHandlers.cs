/*
 * Declares the feeds and intents behind the lesson page and their handlers. Lesson data becomes
 * grouped activity view models, activities open through the navigation controller, and lesson
 * start, completion and progress go to analytics. On first load, CheckLessonStarted may set the
 * shared _alreadyCompleted flag, which CheckLessonCompleted reads on back navigation so a lesson
 * already finished on entry is not reported again. Both checks read the _progress feed and compare
 * it with the _lessonSummary progression.
 */
using System;
using System.Collections.Generic;
using System.Collections.Immutable;
using System.ComponentModel;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using LearnEnglish.Business;
using LearnEnglish.Client;
using Uno.Extensions;
using Umbrella.Analytics.GoogleAnalytics;
using Umbrella.Feeds;
using Umbrella.AsyncValue;
using Umbrella.Feeds.Presentation;
using Umbrella.Navigation.Presentation;
using Umbrella.Presentation;
using Umbrella.Presentation.Commands;
using Umbrella.Feeds.AsyncValue;
using Umbrella.Query;
using Umbrella.Web.Transfer;
using System.Reactive;
using velneNex.Umbrella.Patterns.Feeds;
using velneNex.Umbrella.Presentation.Light;
using Uno;
using Uno.Extensions.Specialized;
using Umbrella.Environment.ApplicationState;
using Windows.UI.Xaml.Data;

namespace LearnEnglish.Presentation
{
	[Feeds]
	[Windows.UI.Xaml.Data.Bindable]
	public partial class LessonPageViewModel : ViewModelBase
	{
        [Feed] private Feed<double> DownloadProgress { get; }
		[Feed] private Feed<TransferState> DownloadStatus { get; }
		[Feed] private Intent<Unit> BookmarkCurrentLesson { get; }
	    [Feed] private Intent<Unit> Bookmark { get; }
	    [Feed] private Intent<Unit> UnbookmarkCurrentLesson { get; }
	    [Feed] private Intent<Unit> Unbookmark { get; }
		[Feed] private Intent<Unit> RemoveDownload { get; }
		[Feed] private Intent<Unit> Download { get; }
		[Feed] private Intent<(long lessonSize, long netMobileMax), bool> ConfirmDownload { get; }
		[Feed] private Intent<long, bool> ConfirmNetworkDownload { get; }
		[Feed] private Feed<long> DownloadLessonSize { get; }
		[Feed] private Feed<AssetData> DownloadableAsset { get; }

		[Feed]
		private async Task ShowActivity(CancellationToken ct, AbstractLessonActivityViewModel activity, INavigationController nav)
		{
			// The video and activity type checks are separate ifs, not an else chain, so each one
			// is tested on its own.
			if (activity is LessonVideoViewModel)
			{
					await nav.NavigateToAsync<VideoPageViewModel>(ct, () => new VideoPageViewModel(activity.Lesson, _progress));
			}

			LessonActivityViewModel lessonActivity = activity as LessonActivityViewModel;
			if (lessonActivity != null)
			{
				await nav.NavigateToActivity(ct, lessonActivity.Lesson, lessonActivity.Activity, _progress, true);
			}
		}

        [Feed] private Feed<bool> WifiOnlyDownload { get; }

		[Feed] private Feed<bool> IsBookmarked { get; }

	    
		[Feed]
		private Feed<BindableGroup<LessonKey, AbstractLessonActivityViewModel>[]> LessonSummary { get; }

        [Feed]
		private Feed<LessonData> Lesson { get; }

		/// <summary>
		/// Builds up to three groups in a fixed order: BeforeWatch, Watch, AfterWatch. A group is
		/// added only when its source is present, so a lesson with no Before activities but a video
		/// yields just Watch and possibly AfterWatch. A null lesson yields an empty array.
		/// </summary>
		private BindableGroup<LessonKey, AbstractLessonActivityViewModel>[] ToLessonViewModelStructure(
			LessonData lesson)
		{
			var structure = new List<BindableGroup<LessonKey, AbstractLessonActivityViewModel>>();
			
            //add before videoActivities
			if (lesson?.Before?.Any() == true)
			{
				// Each item is created through CreateItemViewModel and shares the page's _progress
				// feed.
				var beforeViewModels = new List<AbstractLessonActivityViewModel>(lesson.Before
					.Select(a =>
						this.CreateItemViewModel(() => new LessonActivityViewModel(lesson, a, _progress))));
				structure.Add(new BindableGroup<LessonKey, AbstractLessonActivityViewModel>(
					new LessonKey("BeforeWatch", lesson),
					beforeViewModels));
			}
			if (lesson?.Video != null)
			{
				//add video activity
				structure.Add(new BindableGroup<LessonKey, AbstractLessonActivityViewModel>(
					new LessonKey("Watch", lesson),
					new List<AbstractLessonActivityViewModel>()
					{
						this.CreateItemViewModel(() => new LessonVideoViewModel(lesson, _progress))
					})
				);
			}
			//add after videoActivities
            if (lesson?.After?.Any() == true)
			{
				var afterViewModels =
					new List<AbstractLessonActivityViewModel>(lesson.After.Select(a =>
						this.CreateItemViewModel(() => new LessonActivityViewModel(lesson, a, _progress))));
				structure.Add(new BindableGroup<LessonKey, AbstractLessonActivityViewModel>(
					new LessonKey("AfterWatch", lesson),
					afterViewModels));
			}

			return structure.ToArray();
		}


		[Feed]
		private async Task OnLoaded(System.Threading.CancellationToken ct, bool firstLoad)
		{
			// Start analytics and notification navigation run only on the first load, not when the
			// page is shown again.
			if (firstLoad)
			{
				//analytic
				await this.CheckLessonStarted(ct);

				//navigate by notification
				if (this._navigateToActivity)
				{
					await this.NavigateToActivity.Execute(ct);
				}
			}
		}

        [Feed]
		private async Task CheckLessonStarted(System.Threading.CancellationToken ct)
		{
			// Awaiting the feed snapshot gives the current progress entries. If no entry has left
			// the None state, the lesson counts as started; an empty array also takes this branch.
			Progress[] progress = await this._progress.ToTask(ct);

			//analytic : lesson is started
			if (progress.None(p => p.Status != Progress.ActivityStates.None))
			{
				_analyticsService().LogEvent("Lesson", "Started");
			}
			//analytic : lesson is completed
			else if (progress.None(p => p.Status == Progress.ActivityStates.None)
						&& progress.Count() == this._lessonSummary.Progression.Count())
			{
				// The flag is set only when every entry is past None and the entry count matches
				// the summary's progression count.
				_alreadyCompleted = true;
			}
		}

		[Feed]
		private async Task CheckLessonCompleted(System.Threading.CancellationToken ct)
		{
			if (!_alreadyCompleted)
			{
				Progress[] progress = await this._progress.ToTask(ct);

				//analytic : lesson is completed
				if (progress.None(p => p.Status == Progress.ActivityStates.None))
				{
					this._analyticsService().LogEvent("Lesson", "Completed");
				}

				//analytic : progression in percentage
				int progressPercent = progress.Length * 100 / Math.Max(this._lessonSummary.Progression.Count, 1);
				// The percentage counts all entries, whatever their status. For example, 3 entries
				// out of 4 activities gives 300 / 4 = 75. Math.Max keeps the divisor at least 1
				// for an empty progression.
				this._analyticsService().LogEvent("Lesson", "Progress", progressPercent.ToStringInvariant());
			}
		}

		[Feed]
		private Intent<Unit> NavigateToActivity { get; }

		[Feed]
		private async Task NavigateBack(CancellationToken ct, INavigationController nav)
		{
			// Completion analytics run before GoBackAsync, so they are logged while this page is
			// still the current one.
			await this.CheckLessonCompleted(ct);

			await nav.GoBackAsync(ct);
		}
    }
}
