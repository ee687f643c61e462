using System;
using System.Collections;
using System.Globalization;
using System.Linq;
using Windows.UI.Xaml;

namespace Umbrella.View.Converters
{
	public enum VisibilityIfTrue { Visible, Collapsed }

	public enum VisibilityOnEnumerableHasAny { Visible, Collapsed }

	public enum CasingType { Unchanged, UpperCase, LowerCase }

	/// <summary>Turns a resource's value (often written as text, e.g. "Collapsed" or "2") into the type the binding target wants.</summary>
	internal static class ConverterValues
	{
		public static object ToTarget(object value, Type targetType)
		{
			if (value == null || targetType == null || targetType == typeof(object) || targetType.IsInstanceOfType(value))
			{
				return value;
			}

			var type = Nullable.GetUnderlyingType(targetType) ?? targetType;
			if (value is string text)
			{
				if (type.IsEnum)
				{
					return Enum.Parse(type, text, ignoreCase: true);
				}
				if (type == typeof(GridLength))
				{
					return new GridLength(double.Parse(text, CultureInfo.InvariantCulture));
				}
			}

			return Windows.UI.Xaml.Markup.XamlBindingHelper.ConvertValue(type, value);
		}

		public static Visibility ToVisibility(bool visible) => visible ? Visibility.Visible : Visibility.Collapsed;
	}

	/// <summary>true gives TrueValue; false or null give NullOrFalseValue.</summary>
	public class FromNullableBoolToCustomValueConverter : ConverterBase
	{
		public object TrueValue { get; set; }

		public object NullOrFalseValue { get; set; }

		protected override object Convert(object value, Type targetType, object parameter)
			=> ConverterValues.ToTarget(value is bool b && b ? TrueValue : NullOrFalseValue, targetType);
	}

	/// <summary>null gives ValueIfNull, anything else ValueIfNotNull.</summary>
	public class FromNullableToCustomValueConverter : ConverterBase
	{
		public object ValueIfNull { get; set; }

		public object ValueIfNotNull { get; set; }

		protected override object Convert(object value, Type targetType, object parameter)
			=> ConverterValues.ToTarget(value == null ? ValueIfNull : ValueIfNotNull, targetType);
	}

	/// <summary>A null or empty string gives ValueIfEmpty, any other text ValueIfNotEmpty.</summary>
	public class FromEmptyStringToCustomValueConverter : ConverterBase
	{
		public object ValueIfEmpty { get; set; }

		public object ValueIfNotEmpty { get; set; }

		protected override object Convert(object value, Type targetType, object parameter)
			=> ConverterValues.ToTarget(string.IsNullOrEmpty(value as string) ? ValueIfEmpty : ValueIfNotEmpty, targetType);
	}

	/// <summary>true shows (or, with VisibilityIfTrue = Collapsed, hides) the element; false and null do the opposite. Two-way.</summary>
	public class FromNullableBoolToVisibilityConverter : ConverterBase
	{
		public VisibilityIfTrue VisibilityIfTrue { get; set; }

		protected override object Convert(object value, Type targetType, object parameter)
			=> ConverterValues.ToVisibility((value is bool b && b) == (VisibilityIfTrue == VisibilityIfTrue.Visible));

		protected override object ConvertBack(object value, Type targetType, object parameter)
			=> (value is Visibility v && v == Visibility.Visible) == (VisibilityIfTrue == VisibilityIfTrue.Visible);
	}

	/// <summary>A sequence with at least one item shows (or, with VisibilityOnEnumerableHasAny = Collapsed, hides) the element; null or empty does the opposite.</summary>
	public class FromEnumerableHasAnyToVisibilityConverter : ConverterBase
	{
		public VisibilityOnEnumerableHasAny VisibilityOnEnumerableHasAny { get; set; }

		protected override object Convert(object value, Type targetType, object parameter)
			=> ConverterValues.ToVisibility((value is IEnumerable items && items.Cast<object>().Any()) == (VisibilityOnEnumerableHasAny == VisibilityOnEnumerableHasAny.Visible));
	}

	/// <summary>Inverts a boolean (null counts as false), both ways.</summary>
	public class FromNullableBoolToReverseBoolConverter : ConverterBase
	{
		protected override object Convert(object value, Type targetType, object parameter) => !(value is bool b && b);

		protected override object ConvertBack(object value, Type targetType, object parameter) => !(value is bool b && b);
	}

	/// <summary>Writes the text in the casing asked (upper or lower case, in the current culture).</summary>
	public class FromStringToCasedStringConverter : ConverterBase
	{
		public CasingType CasingType { get; set; }

		protected override object Convert(object value, Type targetType, object parameter)
		{
			var text = value?.ToString();
			switch (CasingType)
			{
				case CasingType.UpperCase: return text?.ToUpper(CultureInfo.CurrentCulture);
				case CasingType.LowerCase: return text?.ToLower(CultureInfo.CurrentCulture);
				default: return text;
			}
		}
	}
}
