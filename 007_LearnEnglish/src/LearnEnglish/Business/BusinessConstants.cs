/*
 * Holds compile-time constants for the business layer: a bookmark separator, bookmark tab
 * positions, two expiration-message delays, a free-space buffer, and the Google Analytics tracking
 * id, custom-dimension indexes, event actions, categories and labels. Every member is const, so
 * its value is copied into each calling assembly at compile time. A change only reaches assemblies
 * that are rebuilt. The nested static classes only group the analytics strings and numbers by the
 * role they play in a tracked event.
 */
namespace LearnEnglish.Business
{
	public static class BusinessConstants
	{
		#region Global values

		public const char BookmarksSeparator = ',';

		// Position in BookmarkTabs
		public const int BookmarkedTabNumber = 0;
		public const int DownloadedTabNumber = 1;

		public const int FirstExpirationMessageDelai = 30;
		public const int SecondExpirationMessageDelai = 7;

		/// <summary>
		/// Held as long so a conversion to bytes cannot overflow; for example 10 MB is 10 × 1024 ×
		/// 1024 = 10,485,760 bytes.
		/// </summary>
		public const long AvailableSpaceCheckBufferMb = 10;

		#endregion

		#region Analytics

		public static class Analytics
		{
			public const string GoogleAnalyticsTrackingId = "UA-000000000-0";

			public static class Dimensions
			{
				/// <summary>
				/// Google Analytics custom dimensions are addressed by index starting at 1. Each
				/// number here must match the index set up for that dimension on the property, or
				/// its value lands in a different dimension's column.
				/// </summary>
				public const int InstitutionId = 1;
				public const int LessonTitle = 2;
				public const int ActivityTitle = 3;
				public const int QuestionTitle = 4;
				public const int LessonLevel = 5;
				public const int ViewingPointAnchor = 6;
				public const int NetworkType = 7;
				public const int Speaker = 8;
				public const int City = 9;
				public const int Country = 10;
				public const int Region = 11;
				public const int UserType = 12;
				public const int SurveyAnswer = 13;
				public const int ApiEnvironment = 14;
			}

			/// <summary>
			/// Google Analytics reports event actions as the exact strings sent. Editing one of
			/// these texts starts a new series in reports instead of renaming the old one.
			/// </summary>
			public static class EventActions
			{
				public const string Answer = "Answer";
				public const string Reading = "Reading";

				public const string VideoPlaying = "Video Playing";

				public const string SignInFailed = "SignIn Failed";
				public const string SignInSuccessful = "SignIn Successful";
				public const string InvalidAccessCode = "Invalid Access Code";
				public const string TooManyDevices = "Too Many Devices";
				public const string InvalidCredentials = "Invalid Credentials";
				public const string ForgotPasswordRequest = "Forgot Password Request";

				public const string Started = "Started";
				public const string Completed = "Completed";
				public const string LearningPointViewing = "LearningPoint Viewing";
				public const string Bookmarked = "Bookmarked";
				public const string Downloaded = "Downloaded";

				public const string Play = "Play";
				public const string Pause = "Pause";
				public const string InitialBuffering = "Initial Buffering";
				public const string Buffering = "Buffering";
				public const string SummariesLoading = "Summaries Loading";
				public const string LessonLoading = "Lesson Loading";
				public const string ResolutionChanged = "Resolution Changed";
				public const string ResetProgress = "Reset Progress";

				public const string Failure = "Failure";

				public const string Progress = "Progress";
				public const string FullscreenMode = "Fullscreen Mode";
				public const string PortraitMode = "Portrait Mode";

				public const string Answered = "Answered";
				public const string Skipped = "Skipped";

				public const string ForceLogout = "Force Logout";
				public const string DropOff = "Drop Off";
			}

			public static class EventCategories
			{
				public const string Lesson = "Lesson";
				public const string Authentication = "Authentication";
				public const string Activity = "Activity";
				public const string Video = "Video";
				public const string Profile = "Profile";
				public const string MainHub = "MainHub";
				public const string Survey = "Survey";
			}

			/// <summary>
			/// Label values that record which route a sign-in came through: a form or a link.
			/// </summary>
			public static class EventLabel
			{
				public const string SignInFromForm = "Form";
				public const string SignInFromLink = "Link";
			}
		}

		#endregion
	}
}
