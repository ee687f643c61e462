using LearnEnglish.Client;

namespace LearnEnglish.Presentation
{
	// The formatted lesson of the video page (VideoPageViewModel.FormattedLesson), as copied from LessonPageViewModel.MethodCommands.cs,
	// whose LessonPageViewModel part is another version's and stays out of the build.
	[global::Windows.UI.Xaml.Data.Bindable]
	public class Lesson
	{
		public VideoSource Source { get; set; }

		public string SpeakersNames { get; set; }

		public string Title { get; set; }

		public VideoSegmentData[] Segments { get; set; }

		public TranscriptItemViewModel[] Transcript { get; set; }
	}
}
