/*
 * Formats a TimeSpan as "mm:ss" from its Minutes and Seconds components. Hours and days are
 * dropped, so 1:02:05 shows as "02:05".
 */
using System;
using Windows.UI.Xaml;
using Umbrella.View.Converters;

namespace LearnEnglish.Views.Converters
{
	[Windows.UI.Xaml.Data.Bindable]
	public class TimeSpanToStringConverter : ConverterBase
	{
		protected override object Convert(object value, Type targetType, object parameter)
		{
			var text = value as TimeSpan?;
			if (text != null)
			{
				return string.Format("{0:00}:{1:00}", text.Value.Minutes, text.Value.Seconds);
			}

			return value;
		}
	}
}
