using LearnEnglish.Business;
using LearnEnglish.Client;
using Uno;
using velneNex.Umbrella.Patterns.Feeds;
using velneNex.Umbrella.Presentation.Light;
using Windows.UI.Xaml.Data;

namespace LearnEnglish.Presentation
{
	/// <summary>
	/// An item of the lesson page's list (the video or an activity of the lesson), with the lesson's progress.
	/// </summary>
	[Bindable, global::Umbrella.Feeds.GeneratedFeeds]
	public abstract partial class AbstractLessonActivityViewModel : ViewModelBase
	{
		protected AbstractLessonActivityViewModel(LessonData lesson, Feed<Progress[]> progress)
		{
			Lesson = lesson;
			ItemProgress = progress;

			Initialize();
		}

		public LessonData Lesson { get; }

		/// <summary>
		/// The progress of the lesson, as given by the lesson page.
		/// </summary>
		public Feed<Progress[]> ItemProgress { get; }

		/// <summary>
		/// A feed computed from the lesson's progress (given by <c>With(ItemProgress)</c>).
		/// </summary>
		protected Feed<Progress[], TResult> FromAsync<TResult>(FuncAsync<Progress[], TResult> operation)
			=> this.FeedFromAsync(operation);
	}
}
