/*
 * Returns whether the value's ToString text equals the string parameter. When Mode is "NotMatch",
 * the result is inverted.
 */
using System;
using Windows.UI.Xaml;
using Umbrella.View.Converters;

namespace LearnEnglish.Views.Converters
{
	[Windows.UI.Xaml.Data.Bindable]
	public class StatusToBoolConverter : ConverterBase
	{
		public string Mode { get; set; }

		protected override object Convert(object value, Type targetType, object parameter)
		{
			var source = value != null ? value.ToString() : null;

			var target = parameter as string;

			// The comparison is ordinal and case-sensitive. A null or whitespace-only source never
			// matches, so in NotMatch mode it yields true.
			var match = !string.IsNullOrWhiteSpace(source) && source.Equals(target);

			if ("NotMatch".Equals(this.Mode))
			{
				return !match;
			}

			return match;
		}
	}
}
