/*
 * View model for an evaluation-matrix activity: one card is shown at a time and the user picks its
 * match from a list of answers built from all cards. SelectedCard starts at FirstSelectedCard,
 * NextQuestion and PreviousQuestion move it, and SelectedIndex, IsFirstQuestion and IsLastQuestion
 * are derived from its position in EvaluationMatrixCards. SelectAnswer updates the answer flags,
 * records progress through Answer, logs an analytics event and shows feedback. _gateAnswer blocks
 * further answers until HideFeedback runs, and each time a non-null card is selected
 * UpdateAnswersStatus resets the answer flags from stored progress.
 */
using LearnEnglish.Business;
using LearnEnglish.Client;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Uno;
using Uno.Extensions;
using Umbrella.Analytics.GoogleAnalytics;
using velneNex.Umbrella.Extensions;
using UmbrellaApp.ViewModels;
using velneNex.Umbrella.Patterns.Feeds;
using velneNex.Umbrella.Patterns.Feeds.Building;
using velneNex.Umbrella.Patterns.Feeds.Selectors;
using velneNex.Umbrella.Presentation.Light;
using System.Reactive;
using Windows.UI.Xaml.Data;

namespace LearnEnglish.Presentation
{
	[Bindable]
	public partial class EvaluationMatrixPageViewModel : ActivityPageBaseViewModel
	{
		/// <summary>
		/// Resolved by the constructor's Build call and invoked only when an intent needs the
		/// service.
		/// </summary>
		private Func<IProgressService> _progressService;
		private Func<IGoogleAnalyticsService> _analyticsService;

		private bool _selectFirstUnanswered;
		/// <summary>
		/// Set when an answer starts being processed; cleared by HideFeedback, or by SelectAnswer
		/// when processing throws.
		/// </summary>
		private bool _gateAnswer;
		/// <summary>
		/// Cache, so every read of Answers returns the same view model instances and their flag
		/// states persist.
		/// </summary>
		private EvaluationMatrixAnswerViewModel[] _answers;

		/// <summary>
		/// Drops null cards so UpdateAnswersStatus never runs without a card to compare against.
		/// </summary>
		[LazyFeed]
		private Feed<EvaluationMatrixCardData> CurrentSelectedCard { get; } = GetFeed(that => that.SelectedCard.Get
			.Where(x => x != null));

		[LazyFeed]
		private Feed<EvaluationMatrixAnswerViewModel[]> Answers { get; } = GetFeed(that => that.FeedFromAsync(async ct =>
		{
			// Built on first use, ordered by AnswerOrder, so the answer list can show cards in a
			// different order than the questions.
			if (that._answers == null)
			{
				that._answers = that.Activity.EvaluationMatrixCards
					.OrderBy(a => a.AnswerOrder)
					.Select(a => that.CreateItemViewModel(() => new EvaluationMatrixAnswerViewModel(that, a)))
					.ToArray();
			}
			return that._answers;
		}));

		[LazyFeed]
		private State<EvaluationMatrixCardData> SelectedCard { get; } = GetState(that => that.StateFromFeed(that.FirstSelectedCard));
		
		[LazyFeed]
		private State<EvaluationMatrixAnswerViewModel> SelectedAnswer { get; } = GetState(that => that.State<EvaluationMatrixAnswerViewModel>());

		[LazyFeed]
		private State<bool> UseFlipviewAnimations { get; } = GetState(that => that.StateFromValue(false));

		[LazyFeed]
		private Feed<int> SelectedIndex { get; } = GetFeed(that => that.FeedFromAsync(async (CancellationToken ct, EvaluationMatrixCardData current) => that.Activity.EvaluationMatrixCards.IndexOf(current))
			.With(that.SelectedCard.Get));

		[LazyIntent]
		private Intent<Unit> NextQuestion { get; } = GetIntent(that => that.SelectedCard.CreateIntent(async (ct, currentOption) =>
		{
			// Animations are switched on only by navigation, so the initial selection appears
			// without them because the state starts false.
			await that.UseFlipviewAnimations.Set.Execute(ct, true);

			var current = currentOption.SomeOrDefault();
			var currentIndex = that.Activity.EvaluationMatrixCards.IndexOf(current);
			// On the last card the selection stays put; with 5 cards at index 4, 4 + 1 >= 5
			// returns the current card.
			if (currentIndex + 1 >= that.Activity.EvaluationMatrixCards.Count())
			{
				return current;
			}
			return that.Activity.EvaluationMatrixCards[currentIndex + 1];
		}));

		[LazyIntent]
		private Intent<Unit> PreviousQuestion { get; } = GetIntent(that => that.SelectedCard.CreateIntent(async (ct, currentOption) =>
		{
			await that.UseFlipviewAnimations.Set.Execute(ct, true);

			var current = currentOption.SomeOrDefault();
			var currentIndex = that.Activity.EvaluationMatrixCards.IndexOf(current);
			return that.Activity.EvaluationMatrixCards[currentIndex - 1];
		}));

		[LazyFeed]
		private Feed<EvaluationMatrixCardData> FirstSelectedCard { get; } = GetFeed(that => that.FeedFromAsync(async ct =>
		{
			var progress = await that.ActivityProgress.ToTask(ct);

			// With 0 meaning no stored progress, progress [2, 0, 0] picks the card at index 1.
			// Otherwise, or when every card has progress, the first card is used, or null if there
			// are none.
			if (that._selectFirstUnanswered)
			{
				var index = progress.IndexOf(0);

				if (index >= 0)
				{
					return that.Activity.EvaluationMatrixCards[index];
				}
			}

			return that.Activity.EvaluationMatrixCards.FirstOrDefault();
		}));

		[LazyFeed]
		private Feed<bool> IsFirstQuestion { get; } = GetFeed(that => that.FeedFromAsync(async (CancellationToken ct, EvaluationMatrixCardData current) => that.Activity.EvaluationMatrixCards.IndexOf(current) == 0)
			.With(that.SelectedCard.Get));

		[LazyFeed]
		private Feed<bool> IsLastQuestion { get; } = GetFeed(that => that.FeedFromAsync(async (CancellationToken ct, EvaluationMatrixCardData current) => that.Activity.EvaluationMatrixCards.IndexOf(current) == that.Activity.EvaluationMatrixCards.Count() - 1)
			.With(that.SelectedCard.Get));

		[LazyIntent]
		private Intent<(string, ProgressStatus), Unit> Answer { get; } = GetIntent(that => that._progressService.Invoke().CardProgress
			.Capture(that.Lesson)
			.Capture(that.Activity)
			.Capture(that.SelectedCard.Get.Select(q => q as ActivityCardBase)));

		[LazyIntent]
		private Intent<EvaluationMatrixAnswerViewModel, Unit> SelectAnswer { get; } = GetIntent(that => that.IntentFromAsync(async (CancellationToken ct, (EvaluationMatrixCardData, EvaluationMatrixAnswerViewModel) input) =>
		{
			// While the gate is set, later selections do nothing and just return Unit.
			if (!that._gateAnswer)
			{
				try
				{
					that._gateAnswer = true;

					await that.ClearAnswersStatus.Execute(ct, input.Item2);
					// These tasks start here and are awaited together below, so selection,
					// feedback and progress saving run concurrently.
					var selectAnswerTask = that.SelectedAnswer.Set.Execute(ct, input.Item2);
					var isFeedbackVisibleTask = that.IsFeedbackVisible.Set.Execute(ct, true);

					// The answer is correct only when it belongs to the card being asked, which is
					// saved as Completed; a wrong pick is saved as Started.
					var answerResult = input.Item2.Card == input.Item1
						? ProgressStatus.Completed
						: ProgressStatus.Started;
					var answerTask = that.Answer.Execute(ct, (input.Item2.Card.Id, answerResult));

					// The dimensions carry the activity title and the current card's analytics
					// title alongside the correct or incorrect label.
					that._analyticsService.Invoke().LogEvent(
						category: "Activity",
						action: "Answer",
						label: answerResult == ProgressStatus.Completed ? "correct" : "incorrect",
						value: null,
						dimensions: new Dictionary<int, string>()
						{
							{ 3, that.Activity.Title },
							{ 4, input.Item1.AnalyticsTitle }
						});

					await Task.WhenAll(selectAnswerTask, isFeedbackVisibleTask, answerTask);
				}
				catch
				{
					// Reopens the gate so the user can answer again, then rethrows the error.
					that._gateAnswer = false;

					throw;
				}
			}
			return Unit.Default;
		}).Capture(that.SelectedCard.Get));

		[LazyState]
		private State<bool> IsFeedbackVisible { get; } = GetState(that => that.State<bool>());

		[LazyIntent]
		private Intent<Unit> HideFeedback { get; } = GetIntent(that => that.IntentFromAsync(async ct =>
		{
			// Reopens the gate before hiding the feedback so the next answer is accepted.
			that._gateAnswer = false;

			await that.IsFeedbackVisible.Set.Execute(ct, false);
		}));

		[LazyFeed]
		protected override Feed<int[]> ActivityProgress { get; } = GetFeed(that => that.FeedFromAsync(async (CancellationToken ct, Progress[] val) =>
		{
			// Builds one status per id in the activity's GetIds order, 0 where no record exists;
			// ids [a, b] with only b at status 2 give [0, 2]. With no ids, a single entry for the
			// activity itself is returned.
			var ids = that.Activity.GetIds();
			if (ids.Any())
			{
				var result = new List<int>();

				foreach (var id in ids)
				{
					result.Add(val.SingleOrDefault(p => p.ItemId == id)?.Status ?? 0);
				}
				return result.ToArray();
			}
			else
			{
				return new int[] { val.SingleOrDefault(p => p.ItemId == that.Activity.Id)?.Status ?? 0 };
			}
		}).With(that.Progress));

		[LazyIntent]
		private Intent<EvaluationMatrixCardData, Unit> UpdateAnswersStatus { get; } = GetIntent(that => that.IntentFromAsync(async (CancellationToken ct, EvaluationMatrixCardData card) =>
		{
			var answers = await that.Answers.ToTask(ct);
			var progressStatus = await that.ActivityProgress.ToTask(ct);

			foreach (var answer in answers)
			{
				// Each answer's status is read by its card's position in EvaluationMatrixCards,
				// not by its position in the answer list.
				var index = that.Activity.EvaluationMatrixCards.IndexOf(answer.Card);
				var status = progressStatus[index];

				// The answer for the current card shows as selected and correct only when that
				// card is already completed; other answers are deselected and disabled once their
				// own card is completed.
				if (answer.Card == card)
				{
					await answer.IsSelected.Set.Execute(ct, status == (int)ProgressStatus.Completed);
					await answer.IsCorrect.Set.Execute(ct, status == (int)ProgressStatus.Completed);
					await answer.IsDisabled.Set.Execute(ct, false);
				}
				else
				{
					await answer.IsSelected.Set.Execute(ct, false);
					await answer.IsDisabled.Set.Execute(ct, status == (int)ProgressStatus.Completed);
				}
			}
		}));

		[LazyIntent]
		private Intent<EvaluationMatrixAnswerViewModel, Unit> ClearAnswersStatus { get; } = GetIntent(that => that.IntentFromAsync(async (CancellationToken ct, (EvaluationMatrixCardData, EvaluationMatrixAnswerViewModel) input) =>
		{
			var answers = await that.Answers.ToTask(ct);
			var progressStatus = await that.ActivityProgress.ToTask(ct);

			foreach (var answer in answers)
			{
				var index = that.Activity.EvaluationMatrixCards.IndexOf(answer.Card);
				var status = progressStatus[index];

				// The chosen answer becomes selected and marked correct or not; every other answer
				// is deselected and disabled if its card is completed, except the current card's
				// answer, which stays enabled.
				if (answer == input.Item2)
				{
					await answer.IsCorrect.Set.Execute(ct, input.Item1 == input.Item2.Card);
					await answer.IsSelected.Set.Execute(ct, true);
					await answer.IsDisabled.Set.Execute(ct, false);
				}
				else
				{
					await answer.IsSelected.Set.Execute(ct, false);
					await answer.IsDisabled.Set.Execute(ct, status == (int)ProgressStatus.Completed && answer.Card != input.Item1);
				}
			}
		}).Capture(that.SelectedCard.Get));

		public EvaluationMatrixPageViewModel(LessonData lesson, ActivityData activity, Feed<Progress[]> progress, bool selectFirstUnanswered)
			: base(lesson, activity, progress)
		{
			_selectFirstUnanswered = selectFirstUnanswered;
			_gateAnswer = false;

			// Resolves services, exposes the feeds and states as bindable properties and the
			// intents as commands; UseFlipviewAnimations is attached by name through its getter.
			this.Build(b => b
				.Services(sb => sb
					.Resolve(out _progressService)
					.Resolve(out _analyticsService))
				.Properties(p => p
					.Attach(Answers)
					.Attach(ActivityProgress)
					.Attach(IsFirstQuestion)
					.Attach(IsLastQuestion)
					.Attach(IsFeedbackVisible)
					.Attach(SelectedIndex)
					.Attach(SelectedCard)
					.Attach(SelectedAnswer)
					.Attach("UseFlipviewAnimations", UseFlipviewAnimations.Get))
				.ActiveCommands(acb => acb
					.Attach(NextQuestion)
					.Attach(PreviousQuestion)
					.Attach(HideFeedback)
					.Attach(SelectAnswer)));

			// Bound after Build so the feeds it reads are attached before it starts reacting to
			// card changes.
			UpdateAnswersStatus.Bind(CurrentSelectedCard);
		}
	}
}
