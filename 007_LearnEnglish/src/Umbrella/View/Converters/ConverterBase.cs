using System;
using Windows.UI.Xaml.Data;

namespace Umbrella.View.Converters
{
	/// <summary>
	/// Base of the app's value converters: they write Convert (and ConvertBack where a two-way binding needs it) without the language argument.
	/// </summary>
	public abstract class ConverterBase : IValueConverter
	{
		protected abstract object Convert(object value, Type targetType, object parameter);

		protected virtual object ConvertBack(object value, Type targetType, object parameter)
		{
			throw new NotSupportedException($"{GetType().Name} converts one way only.");
		}

		object IValueConverter.Convert(object value, Type targetType, object parameter, string language) => Convert(value, targetType, parameter);

		object IValueConverter.ConvertBack(object value, Type targetType, object parameter, string language) => ConvertBack(value, targetType, parameter);
	}
}
