/*
 * Formats a byte count as text: the long is passed through SizeHelper.ToMb and inserted into
 * FormatString using the invariant culture. A value that is not a long is returned as is.
 */
using System;
using System.Globalization;
using Umbrella.View.Converters;
using Windows.UI.Xaml;
using LearnEnglish.Presentation;

namespace LearnEnglish.Views.Converters
{
	[Windows.UI.Xaml.Data.Bindable]
	public class FromDownloadSizeToStringConverter : ConverterBase
	{
		public string FormatString { get; set; }

		protected override object Convert(object value, Type targetType, object parameter)
		{
			var size = value as long?;
			if (size == null)
			{
				return value;
			}

			return string.Format(CultureInfo.InvariantCulture, this.FormatString, SizeHelper.ToMb(size.Value));
		}
	}
}
