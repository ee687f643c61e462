/*
 * Marks one audio listening card as completed the first time its playback starts. The constructor
 * stores the lesson, activity and card, resolves the progress service, starts IsPlaying and Stop
 * at false, and runs ObserveAudioStart when the view model loads. ObserveAudioStart then executes
 * the SaveProgress intent once.
 */
using System.Threading.Tasks;
using System.Reactive;
using System.Reactive.Linq;
using System;
using LearnEnglish.Business;
using LearnEnglish.Client;
using Microsoft.Practices.ServiceLocation;
using velneNex.Umbrella.Extensions;
using velneNex.Umbrella.Patterns.Feeds;
using velneNex.Umbrella.Presentation.Light;
using Umbrella.Feeds;
using Uno;
using Uno.Disposables;
using Uno.Equality;
using Uno.Extensions;
using Uno.Logging;
using Windows.UI.Xaml.Data;

namespace LearnEnglish.Presentation
{
	[Bindable]
	[GeneratedFeeds]
	[GeneratedEquality]
	public partial class AudioItemViewModel : ViewModelBase, IEquatable<AudioItemViewModel>, IKeyEquatable<AudioItemViewModel>, IDisposable
	{
		/// <summary>
		/// Filled by Resolve inside Build, so SaveProgress can only reach the service after the
		/// constructor's Build call.
		/// </summary>
		private Func<IProgressService> _progressService;
		
		public LessonData Lesson { get; private set; }

		public ActivityData Activity { get; private set; }

		[EqualityKey]
		public AudioListeningCardData Card { get; private set; }

		public AudioItemViewModel(
			LessonData lesson,
			ActivityData activity,
			AudioListeningCardData card)
		{
			Lesson = lesson;
			Activity = activity;
			Card = card;

			this.Build(vb => vb
				.Services(sb =>
				{
					sb.Resolve(out _progressService);
				})
				.Properties(pb => pb
					.Attach(IsPlaying, false)
					.Attach(Stop, false))
				.Loaded(ObserveAudioStart));

			Initialize();
		}

		private IDynamicProperty<bool> IsPlaying => GetProperty<bool>();
		public IDynamicProperty<bool> Stop => GetProperty<bool>();

		private async Task ObserveAudioStart(System.Threading.CancellationToken ct)
		{
			// Errors from the save reach only the logging handler and are not rethrown. Because of
			// the single take, later plays never save again.
			IsPlaying

				// We filter on true value
				.Value.WhereTrue()

				// Only accept 1 event per scene instance, we do not want to recuse on the same scene.
				.Take(1)

				.SelectManyDisposePrevious(async (_, ct2) =>
				{
					return await SaveProgress.Execute(ct2);
				})

				// Register the async call in the subscriptions to dispose it when the scene is disposed.
				.Subscribe(_ => { }, ex => this.Log().ErrorIfEnabled(() => "Error while observing audio player start: " + ex.Message, ex))
				.DisposeWith(Subscriptions);
		}

		/// <summary>
		/// Passes the lesson, activity, card, card id and Completed status to CardProgress, so that
		/// running it records this card as completed.
		/// </summary>
		private Intent<Unit> SaveProgress { get; } = GetIntent(that =>
			that._progressService().CardProgress
				.Capture(that.Lesson)
				.Capture(that.Activity)
				.Capture(that.Card)
				.Capture(that.Card.Id)
				.Capture(ProgressStatus.Completed));
		}
}
