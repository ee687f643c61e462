/*
 * Two-way converter between a value and a bool that says whether the value's invariant string form
 * equals the converter parameter.
 */
using System;
using System.Globalization;
using Windows.UI.Xaml;
using Umbrella.View.Converters;

namespace LearnEnglish.Views.Converters
{
	[Windows.UI.Xaml.Data.Bindable]
	public class IsExpectedValueToBoolConverter : ConverterBase
	{
		object _otherValue;

		protected override object Convert(object value, Type targetType, object parameter)
		{
			if (value != null && parameter != null)
			{
				// string.Equals(object) is true only for a string parameter with the same
				// characters, so a boxed int parameter never matches.
				if (string.Format(CultureInfo.InvariantCulture, "{0}", value).Equals(parameter))
				{
					return true;
				}
				else
				{
					// _otherValue belongs to the converter instance, so every binding sharing it
					// overwrites this field. ConvertBack of false returns the last non-matching
					// value, or null if none has been seen.
					_otherValue = value;
					return false;
				}
			}

			return false;
		}

		protected override object ConvertBack(object value, Type targetType, object parameter)
		{
			if ((bool)value)
			{
				return parameter;
			}
			else
			{
				return _otherValue;
			}
		}
	}
}
