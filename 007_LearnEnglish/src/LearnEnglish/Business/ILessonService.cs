using System.Reactive;
using LearnEnglish.Client;
using velneNex.Umbrella.Patterns.Feeds;

namespace LearnEnglish.Business
{
	/// <summary>
	/// Lessons and their summaries, served from a local cache that can be cleared.
	/// </summary>
	public interface ILessonService
	{
		#region Summaries

		/// <summary>
		/// Get the list of all lesson summaries
		/// </summary>
		Feed<LessonSummaryData[]> Summaries { get; }

		#endregion
		#region Lesson

		/// <summary>
		/// Get a lesson from its id
		/// </summary>
		Feed<string, LessonData> Lesson { get; }

		#endregion
		#region Credits

		/// <summary>
		/// Get the app credits
		/// </summary>
		Feed<CreditsData[]> Credits { get; }

		#endregion
		#region Download

		/// <summary>
		/// Get the downloadable asset of a lesson summary
		/// </summary>
		Feed<LessonSummaryData, AssetData> DownloadableAsset { get; }

		/// <summary>
		/// Get the downloadable asset of a lesson, considering download preferences
		/// </summary>
		Feed<LessonData, AssetData> DownloadableLessonAsset { get; }
		#endregion
		#region Videos

		/// <summary>
		/// Get the the lesson video url, considering download preferences
		/// </summary>
		Feed<LessonData, string> LessonVideoUrl { get; }

		#endregion
		#region Clear cache
		
		/// <summary>
		/// Clears all lesson and lesson summaries locally cached by the Lesson Service.  This forces a refresh
		/// from the network next time they are requested. 
		/// </summary>
		Intent<Unit> ClearLessonCache { get; }

		#endregion
	}
}
