/*
 * View model for a reading activity: it derives the activity's status from the shared progress
 * feed and, when the activity is exited, records it as completed through a progress service
 * resolved during construction.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using System.Reactive;
using velneNex.Umbrella.Patterns;
using velneNex.Umbrella.Patterns.Feeds;
using velneNex.Umbrella.Presentation;
using velneNex.Umbrella.Presentation.Light;
using velneNex.Umbrella.Presentation.Light.Extensions.DynamicProperties;
using System.Reactive.Linq;
using System.Reactive.Concurrency;
using velneNex.Umbrella.Patterns.Feeds.Building;
using LearnEnglish.Client;
using LearnEnglish.Business;

namespace LearnEnglish.Presentation
{
	[BindableFeedsViewModel]
	public partial class ReadingPageViewModel : ActivityPageBaseViewModel
	{
		private Func<IProgressService> _progressService;

		/// <summary>
		/// Yields a one-element array with the status of the progress entry whose ItemId matches
		/// this activity, or [0] when none matches; SingleOrDefault throws if two entries match.
		/// </summary>
		protected override Feed<int[]> ActivityProgress { get; } =
			GetFeed(that => from progresses in that.Progress
							select (int[])(new int[] { progresses.SingleOrDefault(p => p.ItemId == that.Activity.Id)?.Status ?? 0 })
			);		

		public ReadingPageViewModel(LessonData lesson, ActivityData activity, Feed<Progress[]> progress) : base(lesson, activity, progress)
		{
			Build(b =>
			b.Services(sb =>
			sb.Resolve(out _progressService))
			.Properties(pb =>
			pb.Attach(ActivityProgress))
			);
		}
		protected override async Task OnActivityExit(System.Threading.CancellationToken ct)
		{
			// Relies on the constructor's Build call having filled _progressService.
			await _progressService().ActivityProgress.Execute(ct, (Lesson, Activity, ProgressStatus.Completed));
        }
	}
}
