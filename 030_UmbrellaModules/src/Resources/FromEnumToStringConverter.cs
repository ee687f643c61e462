using System;
using Windows.UI.Xaml.Data;

namespace Umbrella.View.Converters
{
	/// <summary>
	/// Shows an enum value as the text of its resource, keyed "{EnumType}_{Value}" (for example "VideoQuality_High").
	/// </summary>
	public class FromEnumToStringConverter : IValueConverter
	{
		private readonly Func<string, string> _getResource;

		public FromEnumToStringConverter(Func<string, string> getResource)
		{
			_getResource = getResource;
		}

		public object Convert(object value, Type targetType, object parameter, string language)
			=> value is Enum ? _getResource($"{value.GetType().Name}_{value}") : null;

		public object ConvertBack(object value, Type targetType, object parameter, string language)
			=> throw new NotSupportedException();
	}
}
