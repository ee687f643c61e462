/*
 * Gives CorrectOrderBrush only for a boxed true. False, null and any non-bool value give
 * IncorrectOrderBrush.
 */
using System;
using Uno;
using Windows.UI.Xaml;
using Windows.UI.Xaml.Media;
using Umbrella.View.Converters;

namespace LearnEnglish.Views.Converters
{
	[Windows.UI.Xaml.Data.Bindable]
	public class OrderingItemToColorConverter : ConverterBase
	{
		
		public Brush CorrectOrderBrush { get; set; }

		public Brush IncorrectOrderBrush { get; set; }
		
		protected override object Convert(object value, Type targetType, object parameter)
		{
			var isCorrect = value as bool?;

			if (isCorrect != null && isCorrect.Value)
			{
				return this.CorrectOrderBrush;
			}
			else
			{
				return this.IncorrectOrderBrush;
			}
		}
	}
}
