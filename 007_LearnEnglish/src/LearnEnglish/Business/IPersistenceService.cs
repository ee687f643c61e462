using System;
using System.Collections.Immutable;
using System.Reactive;
using velneNex.Umbrella.Patterns.Feeds;

namespace LearnEnglish.Business
{
	/// <summary>
	/// Settings and progress stored on the device. Each survey id is meant to sit in either the
	/// answered list or the skipped list.
	/// </summary>
	public interface IPersistenceService
	{
		#region Settings

		/// <summary>
		/// LastSettingsUpdate define the last date for an settings update
		/// </summary>
		State<DateTimeOffset> LastSettingsUpdate { get; }

		/// <summary>
		/// LastProgressUpdate define the last date for an progress update
		/// </summary>
		State<DateTimeOffset> LastProgressUpdate { get; }

		/// <summary>
		/// Bookmarks is define as a list of string on which the string definit an lesson id
		/// </summary>
		State<ImmutableList<string>> Bookmarks { get; }

		/// <summary>
		/// AnsweredSurveys is define as a list of string on which each string definit a survey id that has been answered
		/// </summary>
		State<ImmutableList<string>> AnsweredSurveys { get; }

		/// <summary>
		/// SkippedSurveys is define as a list of string on which each string definit a survey id that has been skipped
		/// </summary>
		State<ImmutableList<string>> SkippedSurveys { get; }

		/// <summary>
		/// DownloadQuality defines the current download quality
		/// </summary>
		State<string> DownloadQuality { get; }

		/// <summary>
		/// WifiOnlyDownload define if downloads are only available with wifi
		/// </summary>
		State<bool> WifiOnlyDownload { get; }

		/// <summary>
		/// Survey define if survey are enabled
		/// </summary>
		State<bool> SurveysEnabled { get; }

		#endregion
		#region Progress

		/// <summary>
		/// Progress define the list of progress item for progress
		/// </summary>
		State<ImmutableList<Progress>> Progress { get; }

		/// <summary>
		/// LastLessonId define the last lesson id
		/// </summary>
		State<string> LastLessonId { get; }

		/// <summary>
		/// LastActivityId define the last activity id
		/// </summary>
		State<string> LastActivityId { get; }

		/// <summary>
		/// Cleare all progress
		/// </summary>
		Intent<Unit> ClearProgress { get; }

		#endregion
		#region Users

		/// <summary>
		/// Changes which user's data the persisted states refer to.
		/// </summary>
		Intent<string, Unit> SetCurrentUser { get; }

		#endregion
	}
}
