/*
 * Shows an element only when the bound text equals the AnswerHtml of the AnswerData passed as the
 * converter parameter.
 */
using System;
using Uno;
using Umbrella.View.Converters;
using Windows.UI.Xaml;
using Windows.UI.Xaml.Input;

namespace LearnEnglish.Views.Converters
{
	[Windows.UI.Xaml.Data.Bindable]
	public class AnswerToColorVisibilityConverter : ConverterBase
	{
		protected override object Convert(object value, Type targetType, object parameter)
		{
			var text = value as string;

			var answer = parameter as LearnEnglish.Client.AnswerData;
			if(answer == null)
			{
				return Visibility.Collapsed;
			}

			// The comparison is ordinal and ignores case. A null text, or a parameter that is not
			// AnswerData, yields Collapsed.
			if(text != null && text.Equals(answer.AnswerHtml, StringComparison.OrdinalIgnoreCase))
			{
				return Visibility.Visible;
			}
			else
			{
				return Visibility.Collapsed;
			}
		}
	}
}
