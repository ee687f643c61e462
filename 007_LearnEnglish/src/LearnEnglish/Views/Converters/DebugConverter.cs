/*
 * Returns the value unchanged in both directions, so it can sit in a binding without altering what
 * flows through it.
 */
using System;
using Windows.UI.Xaml;
using Umbrella.View.Converters;

namespace LearnEnglish.Views.Converters
{
	[Windows.UI.Xaml.Data.Bindable]
	public class DebugConverter : ConverterBase
	{
		protected override object Convert(object value, Type targetType, object parameter)
		{
			return value;
		}

		protected override object ConvertBack(object value, Type targetType, object parameter)
		{
			return value;
		}
	}
}
