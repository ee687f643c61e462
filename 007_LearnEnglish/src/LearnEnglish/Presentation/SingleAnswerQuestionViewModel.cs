using LearnEnglish.Client;
using Windows.UI.Xaml.Data;

namespace LearnEnglish.Presentation
{
	/// <summary>
	/// One question (a multiple-choice card) of the single-answer page; the page keeps the selection and the answers.
	/// </summary>
	[Bindable]
	public class SingleAnswerQuestionViewModel
	{
		public SingleAnswerQuestionViewModel(SingleAnswerPageViewModel parent, MultipleChoiceCardData card)
		{
			Parent = parent;
			Card = card;
		}

		public SingleAnswerPageViewModel Parent { get; }

		public MultipleChoiceCardData Card { get; }
	}
}
