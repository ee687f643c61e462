/*
 * Maps a Visibility to one of two custom values. Only Visibility.Visible gives VisibleValue.
 * Collapsed, null and any non-Visibility value give CollapsedValue.
 */
using System;
using Uno;
using Umbrella.View.Converters;
using Windows.UI.Xaml;
using Windows.UI.Xaml.Input;

namespace LearnEnglish.Views.Converters
{
	[Windows.UI.Xaml.Data.Bindable]
	public class FromVisibilityToCustomValueConverter : ConverterBase
	{
		public object VisibleValue { get; set; }

		public object CollapsedValue { get; set; }

		protected override object Convert(object value, Type targetType, object parameter)
		{
			var text = value as Visibility?;

			return (text == null || text.Value != Visibility.Visible)
				? this.CollapsedValue
				: this.VisibleValue;
		}
	}
}
