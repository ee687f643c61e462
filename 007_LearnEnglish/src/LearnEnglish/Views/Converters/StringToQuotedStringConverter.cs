/*
 * Wraps non-empty text in double quotes. Inner quotes are not escaped: He said "hi" becomes "He
 * said "hi"".
 */
using System;
using Windows.UI.Xaml;
using Umbrella.View.Converters;

namespace LearnEnglish.Views.Converters
{
	[Windows.UI.Xaml.Data.Bindable]
	public class StringToQuotedStringConverter : ConverterBase
	{
		protected override object Convert(object value, Type targetType, object parameter)
		{
			var text = value as string;
			if (!string.IsNullOrEmpty(text))
			{
				return "\"" + text + "\"";
			}

			return value;
		}
	}
}
