using System.Reactive;
using LearnEnglish.Client;
using velneNex.Umbrella.Patterns.Feeds;

namespace LearnEnglish.Business
{
	/// <summary>
	/// Tracks which surveys the user has answered or skipped, so they are not shown again.
	/// </summary>
	public interface ISurveyService
	{
		#region IsAnswered

		/// <summary>
		/// Evaluate if a survey has been answered
		/// </summary>
		Feed<SurveyData, bool> IsAnswered { get; }

		/// <summary>
		/// Evaluate if a survey has been skipped
		/// </summary>
		Feed<SurveyData, bool> IsSkipped { get; }

		/// <summary>
		/// Set a survey as answered
		/// </summary>
		Intent<SurveyData, Unit> SetAsAnswered { get; }

		/// <summary>
		/// Set a survey as skipped
		/// </summary>
		Intent<SurveyData, Unit> SetAsSkipped { get; }
		
		/// <summary>
		/// Clear all survey in the persistence
		/// </summary>
		Intent<Unit> ClearSurveys { get; }

		#endregion
	}
}
