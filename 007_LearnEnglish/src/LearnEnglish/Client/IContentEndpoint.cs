using velneNex.Umbrella.Patterns.Feeds;

namespace LearnEnglish.Client
{
	/// <summary>
	/// Content requests; every call except ApiInfo needs the auth data.
	/// </summary>
	public interface IContentEndpoint
	{
		/// <summary>
		/// Get the lesson data for a lesson
		/// </summary>
		Feed<(AuthData AuthData, LessonSummaryData Summary), LessonData> Lesson { get; }

		/// <summary>
		/// Get the list of lesson summaries
		/// </summary>
		Feed<AuthData, LessonSummaryData[]> Summaries { get; }
		
		/// <summary>
		/// Get the app credits
		/// </summary>
		Feed<AuthData, CreditsData[]> Credits { get; }

		/// <summary>
		/// Get the api informations
		/// </summary>
		Feed<ApiInfoData> ApiInfo { get; }
	}
}
