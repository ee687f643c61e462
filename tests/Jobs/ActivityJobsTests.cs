/*
 * Checks the activity pages of a signed-in student. Each test opens an activity through Open, acts
 * as a user would, and checks what the page shows and the progress its view model reports. Some
 * tests also check the saved progress or the downloaded audio. Open clears saved progress and
 * waits until it reads back empty, so progress from earlier tests does not carry over. Progress,
 * Shown, Sees and Feedback poll through Until helpers that time out with a message.
 */
using System;
using System.IO;
using System.Linq;
using System.Reactive.Linq;
using System.Text.RegularExpressions;
using System.Threading;
using System.Threading.Tasks;
using LearnEnglish.Business;
using LearnEnglish.Client;
using LearnEnglish.Presentation;
using LearnEnglish.Views.Content;
using LearnEnglish.Views.Content.Activities;
using LearnEnglish.Views.Controls;
using MediaManager;
using MediaManager.Playback;
using velneNex.Umbrella.Presentation.Light;
using velneNex.Umbrella.Views.Extensions;
using Windows.UI.Xaml;
using Windows.UI.Xaml.Controls;
using Windows.UI.Xaml.Media;
using static Tests.Jobs.AppHost;
using static Tests.Jobs.Steps;
using Xunit;

namespace Tests.Jobs
{
	/// <summary>The activity jobs of a signed-in student, through the app's start and container against the stand-in server.</summary>
	[Collection("App")]
	public class ActivityJobsTests
	{
		/// <summary>
		/// Starts the app signed in through Link, clears progress, opens the activity and waits for
		/// the page type; the caller owns the returned host and disposes it.
		/// </summary>
		private static async Task<AppHost> Open<TPage>(string lessonId, string activityId) where TPage : Windows.UI.Xaml.Controls.Page
		{
			var app = AppHost.Start(link: Link);
			app.WaitForPage<MainPage>();
			var persistence = app.Container.Resolve<IPersistenceService>();
			await persistence.ClearProgress.Execute(CancellationToken.None);
			// ?.IsEmpty != false is true for both null and empty progress.
			await Until(async () => (await persistence.Progress.Get.ToTask(CancellationToken.None))?.IsEmpty != false);
			await OpenActivity(app, lessonId, activityId);
			app.WaitForPage<TPage>();
			return app;
		}

		/// <summary>
		/// Reads ActivityProgress as an int array and compares it in order with the statuses cast
		/// to int; for example, ToReview, New expects exactly two entries.
		/// </summary>
		private static Task Progress(AppHost app, params ProgressStatus[] expected)
			=> Until(() => Task.FromResult((Value(app, "ActivityProgress") as int[])?.SequenceEqual(expected.Cast<int>()) == true));

		/// <summary>
		/// Polls until the named value is a T; the lambda stores it in value, which is then
		/// returned.
		/// </summary>
		private static async Task<T> Shown<T>(AppHost app, string name) where T : class
		{
			T value = null;
			await Until(() => Task.FromResult((value = Value(app, name) as T) != null));
			return value;
		}

		/// <summary>Waits until the page (or the part of it given) shows each text, as the user reads it: a text block that is not collapsed holds its words.</summary>
		private static Task Sees(AppHost app, object root, params string[] htmls)
			=> app.Until(() => htmls.All(html => app.Elements(root).OfType<TextBlock>().Any(t => Visible(t) && t.Text?.Contains(Regex.Replace(html, "<[^>]*>", ""), StringComparison.OrdinalIgnoreCase) == true)) ? app : null,
				$"{app.Page?.GetType().Name} does not show {string.Join(", ", htmls)}.");

		/// <summary>
		/// Returns the first QuestionFeedback element on the page once one exists.
		/// </summary>
		private static Task<QuestionFeedback> Feedback(AppHost app)
			=> app.Until(() => app.Elements().OfType<QuestionFeedback>().FirstOrDefault(), $"{app.Page?.GetType().Name} has no feedback.");

		[Fact]
		public async Task A_single_answer_is_to_review_when_wrong_and_ok_when_right()
		{
			using (var app = await Open<SingleAnswerPage>("lesson-101", "act-101-choice"))
			{
				var card = (await Shown<SingleAnswerQuestionViewModel>(app, "SelectedCard")).Card;
				// The question and every answer must be shown; Sees strips tags before it matches.
				await Sees(app, null, card.Answers.Select(a => a.AnswerHtml).Prepend(card.QuestionHtml).ToArray());

				// Single requires exactly one wrong answer on the card.
				var wrong = card.Answers.Single(a => !a.IsCorrect);
				await app.TapItem<AnswerData>(a => a == wrong);
				await Progress(app, ProgressStatus.ToReview);
				var feedback = await Feedback(app);
				await Sees(app, feedback, wrong.FeedbackTitle, wrong.FeedbackContentHtml);

				await app.Tap("HideFeedback", feedback);
				// Until keeps polling while the feedback is visible, because null means not found
				// yet.
				await app.Until(() => Visible(feedback) ? null : feedback, "The feedback stays shown.");
				await app.TapItem<AnswerData>(a => a.IsCorrect);
				await Progress(app, ProgressStatus.OK);
			}
		}

		[Fact]
		public async Task An_evaluation_matrix_card_is_ok_only_with_its_own_answer()
		{
			using (var app = await Open<EvaluationMatrixPage>("lesson-102", "act-102-matrix"))
			{
				var answers = await Shown<EvaluationMatrixAnswerViewModel[]>(app, "Answers");
				var first = await Shown<EvaluationMatrixCardData>(app, "SelectedCard");
				await Sees(app, null, answers.Select(a => a.Card.AnswerHtml).Prepend(first.QuestionHtml).ToArray());

				// The wrong answer is the one whose card is not the selected card; Single requires
				// exactly one such answer.
				var wrong = answers.Single(a => a.Card != first);
				await app.TapItem<EvaluationMatrixAnswerViewModel>(a => a == wrong);
				// Only the first card's status changes, and the second stays New.
				await Progress(app, ProgressStatus.ToReview, ProgressStatus.New);
				var feedback = await Feedback(app);
				await Sees(app, feedback, wrong.Card.IncorrectFeedbackTitle, wrong.Card.IncorrectFeedbackContentHtml);

				await app.Tap("HideFeedback", feedback);
				await app.Until(() => Visible(feedback) ? null : feedback, "The feedback stays shown.");
				await app.TapItem<EvaluationMatrixAnswerViewModel>(a => a.Card == first);
				await Progress(app, ProgressStatus.OK, ProgressStatus.New);

				await app.Tap("HideFeedback", feedback);
				await app.Until(() => Visible(feedback) ? null : feedback, "The feedback stays shown.");
				await app.Tap("NextQuestion");
				// Next moves to the other card, whose own answer is the one that was wrong for the
				// first card.
				await Until(() => Task.FromResult(Value(app, "SelectedCard") != first));
				await app.TapItem<EvaluationMatrixAnswerViewModel>(a => a == wrong);
				await Progress(app, ProgressStatus.OK, ProgressStatus.OK);
				var saved = await app.Container.Resolve<IPersistenceService>().Progress.Get.ToTask(CancellationToken.None);
				// Each card's saved value is its own id, the answer chosen for it.
				Assert.All(answers, a => Assert.Equal(a.Card.Id, saved.Single(p => p.ItemId == a.Card.Id).Value));
			}
		}

		[Fact]
		public async Task Playing_a_listening_card_completes_it()
		{
			using (var app = await Open<AudioPage>("lesson-102", "act-102-audio"))
			{
				await app.Tap("HideWelcome");
				var card = await Shown<AudioItemViewModel>(app, "SelectedItem");
				await Progress(app, ProgressStatus.New);

				AudioPlayer player = null;
				// Finds, on the UI thread, the audio player whose data context is this card,
				// polling until it has been built.
				await Until(async () => (player = await app.OnUiThread(() => app.Page.FindFirstChild<AudioPlayer>(p => p.DataContext == card))) != null);
				// Clicks the play button from the player's template.
				await app.OnUiThread(() => { player.FindFirstChild<Button>(b => b.Name == "PART_PlayButton").PerformClick(); return 0; });

				await Until(() => Task.FromResult(CrossMediaManager.Current.State == MediaPlayerState.Playing));
				// Play() without a source gives back the item the player holds: the audio file fetched with the lessons.
				var file = FileHelper.GetLocalFilePath(card.Card.AudioAssetId);
				// The playing item is the local copy of the card's audio asset.
				Assert.Equal(new Uri(file).AbsoluteUri, CrossMediaManager.Current.Play().MediaUri);
				Assert.Contains(app.Server.Received, r => r.Method == "GET" && r.Route == "assets/lesson-102-audio.mp3");
				// The local file matches the server's asset byte for byte.
				Assert.Equal(File.ReadAllBytes(Path.Combine(AppContext.BaseDirectory, "LessonServerData", "assets", "lesson-102-audio.mp3")), File.ReadAllBytes(file));
				await Progress(app, ProgressStatus.OK);

				await app.Tap("BackToLesson");
				// Leaving the activity stops the playback.
				await Until(() => Task.FromResult(CrossMediaManager.Current.State == MediaPlayerState.Stopped));
			}
		}

		[Fact]
		public async Task The_first_listening_card_has_no_previous_card()
		{
			using (var app = await Open<AudioPage>("lesson-102", "act-102-audio"))
			{
				await app.Tap("HideWelcome");
				var (previous, finish) = (await app.Find("PreviousQuestion"), await app.Find("NextActivity"));

				// On the first card, Previous is disabled while NextActivity is enabled and
				// visible.
				await app.Until(() => finish.IsEnabled && Visible(finish) && !previous.IsEnabled ? previous : null, "Previous is enabled on the first card.");
			}
		}

		[Fact]
		public async Task A_reading_is_done_once_left()
		{
			using (var app = await Open<ReadingPage>("lesson-101", "act-101-reading"))
			{
				// The activity read from the page's view model gives the title and content that
				// must be shown.
				var reading = ((ActivityPageBaseViewModel)app.ViewModel).Activity;
				await Sees(app, null, reading.ContentTitleHtml, reading.ContentHtml);
				await Progress(app, ProgressStatus.New);

				await app.Tap("BackToLesson");
				app.WaitForPage<LessonPage>();
				await app.TapItem<LessonActivityViewModel>(a => a.Activity.Id == "act-101-reading");
				app.WaitForPage<ReadingPage>();
				// Reopening the reading shows Completed, so leaving it marked it as done.
				await Progress(app, ProgressStatus.Completed);
			}
		}

		[Fact]
		public async Task Next_activity_shows_the_next_one_and_back_returns_to_the_lesson()
		{
			using (var app = await Open<SingleAnswerPage>("lesson-101", "act-101-choice"))
			{
				await app.Tap("NextActivity");
				// The activity after act-101-choice opens on a reorder page.
				var reorder = ((ActivityPageBaseViewModel)app.WaitForPage<ReorderPage>().DataContext).Activity;
				Assert.Equal("act-101-order", reorder.Id);
				await Sees(app, null, reorder.Items.Select(i => i.ContentHtml).ToArray());

				await app.Tap("BackToLesson");
				app.WaitForPage<LessonPage>();
			}
		}
	}
}
