/*
 * Styles items in a single-answer list. AnswerData whose IsCorrect is false, and any item that is
 * not AnswerData, get IncorrectAnswerStyle. Every other answer gets CorrectAnswerStyle.
 */
using Windows.UI.Xaml;
using Windows.UI.Xaml.Controls;
using LearnEnglish.Client;

namespace LearnEnglish.Views.TemplateSelectors
{
	public class SingleAnswerItemStyleSelector : StyleSelector
	{
		public Style CorrectAnswerStyle { get; set; }

		public Style IncorrectAnswerStyle { get; set; }

		protected override Style SelectStyleCore(object item, DependencyObject container)
		{
			var answer = item as AnswerData;
			if (answer != null)
			{
				return answer.IsCorrect == false
					? this.IncorrectAnswerStyle
					: this.CorrectAnswerStyle;
			}
			else
			{
				return this.IncorrectAnswerStyle;
			}
		}
	}
}
