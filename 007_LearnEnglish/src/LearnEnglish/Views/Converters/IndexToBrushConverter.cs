/*
 * Highlights the item whose index equals the integer in the converter parameter: a match gives
 * OnBrush and anything else gives OffBrush.
 */
using System;
using Windows.UI.Xaml;
using Umbrella.View.Converters;
using Windows.UI.Xaml.Media;
using System.Globalization;

namespace LearnEnglish.Views.Converters
{
	[Windows.UI.Xaml.Data.Bindable]
	public class IndexToBrushConverter : ConverterBase
	{
		public Brush OnBrush { get; set; }

		public Brush OffBrush { get; set; }

		protected override object Convert(object value, Type targetType, object parameter)
		{
			var index = value as int?;
			var myIndex = 0;

			// When parsing fails, TryParse leaves myIndex at 0, so a missing or non-numeric
			// parameter matches index 0.
			int.TryParse(
				(parameter as string), 
				NumberStyles.Integer, 
				CultureInfo.InvariantCulture, 
				out myIndex);
			var currentIndex = myIndex as int?;

			if (index != null && currentIndex != null && currentIndex.Value == index.Value)
			{
				return this.OnBrush;
			}
			else
			{
				return this.OffBrush;
			}
		}
	}
}
