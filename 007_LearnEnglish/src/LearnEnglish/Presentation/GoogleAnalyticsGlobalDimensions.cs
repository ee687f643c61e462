namespace LearnEnglish.Presentation
{
	/// <summary>
	/// The custom dimensions set on every hit once a lesson is opened (indexes 3 and 4 are the activity's, given per event).
	/// </summary>
	public static class GoogleAnalyticsGlobalDimensions
	{
		public const int LessonTitle = 1;
		public const int LessonLevel = 2;
		public const int LessonSpeakers = 5;
	}
}
