/*
 * Returns ValueIfEquals when the bound string matches ValueToCompare in an ordinal,
 * case-insensitive comparison, for example "Done" against "done". A null or non-string value, or a
 * null ValueToCompare, gives ValueIfNotEquals.
 */
using System;
using Windows.UI.Xaml;
using Umbrella.View.Converters;

namespace LearnEnglish.Views.Converters
{
	[Windows.UI.Xaml.Data.Bindable]
	public class FromStringToValueConverter : ConverterBase
	{
		public string ValueToCompare { get; set; }

		public object ValueIfEquals { get; set; }

		public object ValueIfNotEquals { get; set; }

		protected override object Convert(object value, Type targetType, object parameter)
		{
			var source = value as string;
			if (source != null)
			{
				if (source.Equals(this.ValueToCompare, StringComparison.OrdinalIgnoreCase))
				{
					return this.ValueIfEquals;
				}
			}

			return ValueIfNotEquals;
		}
	}
}
