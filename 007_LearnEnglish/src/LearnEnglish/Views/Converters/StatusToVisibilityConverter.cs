/*
 * Same matching as StatusToBoolConverter, but the result is a Visibility: Visible on a match, or
 * on no match in "NotMatch" mode.
 */
using System;
using Windows.UI.Xaml;
using Umbrella.View.Converters;

namespace LearnEnglish.Views.Converters
{
	[Windows.UI.Xaml.Data.Bindable]
	public class StatusToVisibilityConverter : ConverterBase
	{
		public string Mode { get; set; }

		protected override object Convert(object value, Type targetType, object parameter)
		{
			var source = value != null ? value.ToString() : null;

			var target = parameter as string;

			// A null or whitespace-only source, or a non-string parameter, counts as no match.
			var match = !string.IsNullOrWhiteSpace(source) && source.Equals(target);

			if ("NotMatch".Equals(this.Mode))
			{
				return match ? Visibility.Collapsed : Visibility.Visible;
			}

			return match ? Visibility.Visible : Visibility.Collapsed;
		}
	}
}
