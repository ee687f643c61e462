using System;
using Uno;
using Umbrella.View.Converters;
using Windows.UI.Xaml;
using Windows.UI.Xaml.Input;

using LearnEnglish.Business;
using Windows.UI.Xaml.Media;

namespace LearnEnglish.Views.Converters
{
	[Windows.UI.Xaml.Data.Bindable]
	public class ActivityStatusToColorBrushConverter : ConverterBase
	{
		public Brush CompletedBrush { get; set; }

		public Brush SkippedBrush { get; set; }

		public Brush TodoBrush { get; set; }

		protected override object Convert(object value, Type targetType, object parameter)
		{
			var status = value as ProgressStatus?;
			if (status != null)
			{
				switch (status.Value)
				{
					case ProgressStatus.Completed:
						return this.CompletedBrush;
					case ProgressStatus.Skipped:
						return this.SkippedBrush;
					default:
						return this.TodoBrush;
				}
			}

			return this.TodoBrush;
		}
	}
}
