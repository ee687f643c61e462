using System.Reactive;
using velneNex.Umbrella.Patterns.Feeds;
using LearnEnglish.Client;

namespace LearnEnglish.Business
{
	/// <summary>
	/// Reads and saves the user's progress through lessons and activities.
	/// </summary>
	public interface IProgressService
	{
		#region Last lesson

		/// <summary>
		/// Get the last lesson
		/// </summary>
		Feed<LessonSummaryData> Last { get; }

		#endregion
		#region Last activity

		/// <summary>
		/// Get the last activity
		/// </summary>
		Feed<ActivityData> LastActivity { get; }

		#endregion
		#region Progress

		/// <summary>
		/// Get the progress for a lesson
		/// </summary>
		Feed<LessonSummaryData, Business.Progress[]> Progress { get; }

		#endregion
		#region Save progress

		/// <summary>
		/// Save activity progress
		/// </summary>
		Intent<(LessonData lesson, ActivityData activity, ProgressStatus progress), Unit> ActivityProgress { get; }
		
		/// <summary>
		/// Save card progress
		/// </summary>
		Intent<(LessonData lesson, ActivityData activity, ActivityCardBase card, string context, ProgressStatus progress), Unit> CardProgress { get; }

		/// <summary>
		/// Save video progress
		/// </summary>
		Intent<(LessonData lesson, ProgressStatus progress), Unit> VideoProgress { get; }

		/// <summary>
		/// Save the start of the lesson progress
		/// </summary>
		Intent<(LessonData lesson, ActivityData activity), Unit> Start { get; }

		#endregion
		#region Clear progress

		/// <summary>
		/// Clear all progress
		/// </summary>
		Intent<Unit> ClearAll { get; }

		#endregion
	}
}
