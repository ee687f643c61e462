/*
 * Wraps one evaluation matrix card and its parent page, exposing selection, disabled and
 * correctness states. The feedback title and content feeds are both derived from IsCorrect, so
 * setting that state changes the feedback shown.
 */
using System.Threading;
using LearnEnglish.Client;
using velneNex.Umbrella.Patterns.Feeds;
using velneNex.Umbrella.Patterns.Feeds.Building;
using velneNex.Umbrella.Presentation.Light;
using Uno.Extensions.Equality;

namespace LearnEnglish.Presentation
{
	[global::Windows.UI.Xaml.Data.Bindable]
	[global::Umbrella.Feeds.GeneratedFeedsAttribute]
	public partial class EvaluationMatrixAnswerViewModel : ViewModelBase
	{
		public EvaluationMatrixAnswerViewModel(EvaluationMatrixPageViewModel parent, EvaluationMatrixCardData card)
		{
			Card = card;
			Parent = parent;

			// The three states and two feedback feeds are attached here, before Initialize is
			// called.
			Build(b => b.Properties(pb => pb
				.Attach(IsSelected)
				.Attach(IsDisabled)
				.Attach(IsCorrect)
				.Attach(FeedbackTitle)
				.Attach(FeedbackContent)));

			Initialize();
		}

		public EvaluationMatrixCardData Card { get; }

		public EvaluationMatrixPageViewModel Parent { get; }

		public State<bool?> IsSelected { get; } = GetState(that => that.State<bool?>());

		public State<bool> IsDisabled { get; } = GetState(that => that.State<bool>());

		public State<bool> IsCorrect { get; } = GetState(that => that.State<bool>());

		/// <summary>
		/// A correct answer yields the localized correct-feedback resource string; an incorrect
		/// answer yields the card's own title.
		/// </summary>
		private Feed<string> FeedbackTitle { get; } = GetFeed(that => that
			.FeedFromAsync(async (CancellationToken ct, bool isCorrect) => isCorrect
				? that.Resources().GetString(null, "MatchingActivity_CorrectFeedback")
				: that.Card.IncorrectFeedbackTitle)
			.With(that.IsCorrect.Get));

		/// <summary>
		/// Content is empty when the answer is correct, otherwise it is the card's HTML feedback.
		/// </summary>
		private Feed<string> FeedbackContent { get; } = GetFeed(that => that
			.FeedFromAsync(async (CancellationToken ct, bool isCorrect) => isCorrect
				? string.Empty
				: that.Card.IncorrectFeedbackContentHtml)
			.With(that.IsCorrect.Get));
	}
}
