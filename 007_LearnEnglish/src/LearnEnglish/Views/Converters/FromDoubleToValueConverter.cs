/*
 * Returns ValueIfEquals when the bound double equals ValueToCompare exactly, and otherwise returns
 * ValueIfNotEquals.
 */
using System;
using Windows.UI.Xaml;
using Umbrella.View.Converters;

namespace LearnEnglish.Views.Converters
{
	[Windows.UI.Xaml.Data.Bindable]
	public class FromDoubleToValueConverter : ConverterBase
	{
		public double ValueToCompare { get; set; }

		public object ValueIfEquals { get; set; }

		public object ValueIfNotEquals { get; set; }

		protected override object Convert(object value, Type targetType, object parameter)
		{
			// A boxed int is not unboxed to double?, so an int value or a null value gives
			// ValueIfNotEquals.
			var source = value as double?;
			if (source != null)
			{
				if (source.Value == ValueToCompare)
				{
					return ValueIfEquals;
				}
			}

			return ValueIfNotEquals;
		}
	}
}
