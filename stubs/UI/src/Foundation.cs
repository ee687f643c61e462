// Stand-in for the UI platform's value types (Windows.Foundation, Windows.UI and Windows.UI.Xaml structs): points,
// sizes, colours, thicknesses, grid lengths and durations, plus the value conversion that generated code calls.
using System;
using System.Globalization;
using System.Linq;
using System.Reflection;

namespace Windows.Foundation
{
	public delegate void TypedEventHandler<TSender, TResult>(TSender sender, TResult args);

	public struct Point
	{
		public Point(double x, double y) { X = x; Y = y; }
		public double X { get; set; }
		public double Y { get; set; }
		public override string ToString() => string.Format(CultureInfo.InvariantCulture, "{0},{1}", X, Y);
	}

	public struct Size
	{
		public Size(double width, double height) { Width = width; Height = height; }
		public double Width { get; set; }
		public double Height { get; set; }
		public static Size Empty => new Size(double.NegativeInfinity, double.NegativeInfinity);
		public bool IsEmpty => double.IsNegativeInfinity(Width);
		public override string ToString() => string.Format(CultureInfo.InvariantCulture, "{0},{1}", Width, Height);
	}

	public struct Rect
	{
		public Rect(double x, double y, double width, double height) { X = x; Y = y; Width = width; Height = height; }
		public Rect(Point point, Size size) : this(point.X, point.Y, size.Width, size.Height) { }
		public double X { get; set; }
		public double Y { get; set; }
		public double Width { get; set; }
		public double Height { get; set; }
		public double Left => X;
		public double Top => Y;
		public double Right => X + Width;
		public double Bottom => Y + Height;
		public bool Contains(Point point) => point.X >= X && point.X <= Right && point.Y >= Y && point.Y <= Bottom;
	}
}

namespace Windows.UI
{
	public struct Color
	{
		public byte A { get; set; }
		public byte R { get; set; }
		public byte G { get; set; }
		public byte B { get; set; }

		public static Color FromArgb(byte a, byte r, byte g, byte b) => new Color { A = a, R = r, G = g, B = b };

		public override string ToString() => $"#{A:X2}{R:X2}{G:X2}{B:X2}";

		/// <summary>Reads "#RGB", "#ARGB", "#RRGGBB" or "#AARRGGBB", or a name from <see cref="Colors"/>.</summary>
		public static Color Parse(string text)
		{
			text = text.Trim();
			if (!text.StartsWith("#"))
			{
				var named = typeof(Colors).GetProperty(text, BindingFlags.Public | BindingFlags.Static | BindingFlags.IgnoreCase);
				return named != null ? (Color)named.GetValue(null) : throw new FormatException($"Unknown colour '{text}'");
			}
			var hex = text.Substring(1);
			if (hex.Length <= 4)
			{
				hex = string.Concat(hex.Select(c => new string(c, 2)));
			}
			if (hex.Length == 6)
			{
				hex = "FF" + hex;
			}
			var value = uint.Parse(hex, NumberStyles.HexNumber, CultureInfo.InvariantCulture);
			return FromArgb((byte)(value >> 24), (byte)(value >> 16), (byte)(value >> 8), (byte)value);
		}
	}

	public static class ColorHelper
	{
		public static Color FromARGB(byte a, byte r, byte g, byte b) => Color.FromArgb(a, r, g, b);
		public static Color FromArgb(byte a, byte r, byte g, byte b) => Color.FromArgb(a, r, g, b);
	}

	/// <summary>
	/// Only eleven named colours exist here, while the platform's Colors class has the full set of
	/// named web colours, such as AliceBlue and CornflowerBlue. Color.Parse looks a name up among
	/// these properties alone, so any other name throws FormatException in this stub.
	/// </summary>
	public static class Colors
	{
		public static Color Transparent => Color.FromArgb(0, 255, 255, 255);
		public static Color Black => Color.FromArgb(255, 0, 0, 0);
		public static Color White => Color.FromArgb(255, 255, 255, 255);
		public static Color Red => Color.FromArgb(255, 255, 0, 0);
		public static Color Green => Color.FromArgb(255, 0, 128, 0);
		public static Color Blue => Color.FromArgb(255, 0, 0, 255);
		public static Color Gray => Color.FromArgb(255, 128, 128, 128);
		public static Color LightGray => Color.FromArgb(255, 211, 211, 211);
		public static Color DarkGray => Color.FromArgb(255, 169, 169, 169);
		public static Color Orange => Color.FromArgb(255, 255, 165, 0);
		public static Color Yellow => Color.FromArgb(255, 255, 255, 0);
	}
}

namespace Windows.UI.Xaml
{
	public struct Thickness
	{
		public Thickness(double uniform) : this(uniform, uniform, uniform, uniform) { }
		public Thickness(double horizontal, double vertical) : this(horizontal, vertical, horizontal, vertical) { }
		public Thickness(double left, double top, double right, double bottom) { Left = left; Top = top; Right = right; Bottom = bottom; }
		public double Left { get; set; }
		public double Top { get; set; }
		public double Right { get; set; }
		public double Bottom { get; set; }
		public static Thickness Empty => default(Thickness);
	}

	public struct CornerRadius
	{
		public CornerRadius(double uniform) : this(uniform, uniform, uniform, uniform) { }
		public CornerRadius(double topLeft, double topRight, double bottomRight, double bottomLeft)
		{
			TopLeft = topLeft; TopRight = topRight; BottomRight = bottomRight; BottomLeft = bottomLeft;
		}
		public double TopLeft { get; set; }
		public double TopRight { get; set; }
		public double BottomRight { get; set; }
		public double BottomLeft { get; set; }
	}

	public enum GridUnitType { Auto = 0, Pixel = 1, Star = 2 }

	public struct GridLength
	{
		public GridLength(double pixels) : this(pixels, GridUnitType.Pixel) { }
		public GridLength(double value, GridUnitType type) { Value = value; GridUnitType = type; }
		public double Value { get; }
		public GridUnitType GridUnitType { get; }
		public bool IsAuto => GridUnitType == GridUnitType.Auto;
		public bool IsStar => GridUnitType == GridUnitType.Star;
		public bool IsAbsolute => GridUnitType == GridUnitType.Pixel;
		public static GridLength Auto => new GridLength(1, GridUnitType.Auto);
		public static implicit operator GridLength(double value) => new GridLength(value);
	}

	public enum DurationType { Automatic = 0, TimeSpan = 1, Forever = 2 }

	public struct Duration
	{
		public Duration(TimeSpan timeSpan) { TimeSpan = timeSpan; Type = DurationType.TimeSpan; }
		public TimeSpan TimeSpan { get; }
		public DurationType Type { get; private set; }
		public bool HasTimeSpan => Type == DurationType.TimeSpan;
		public static Duration Automatic => new Duration { Type = DurationType.Automatic };
		public static Duration Forever => new Duration { Type = DurationType.Forever };
		public static implicit operator Duration(TimeSpan timeSpan) => new Duration(timeSpan);
	}

	public enum TextWrapping { NoWrap = 1, Wrap = 2, WrapWholeWords = 3 }
	public enum TextAlignment { Center = 0, Left = 1, Start = 1, Right = 2, End = 2, Justify = 3, DetectFromContent = 4 }
	public enum TextTrimming { None = 0, CharacterEllipsis = 1, WordEllipsis = 2, Clip = 3 }
	public enum LineStackingStrategy { MaxHeight = 0, BlockLineHeight = 1, BaselineToBaseline = 2 }
	public enum OpticalMarginAlignment { None = 0, TrimSideBearings = 1 }
	public enum TextLineBounds { Full = 0, TrimToCapHeight = 1, TrimToBaseline = 2, Tight = 3 }
}

namespace Windows.UI.Xaml.Markup
{
	/// <summary>Turns a value written as text (or of another type) into the type a property needs.</summary>
	public static class XamlBindingHelper
	{
		public static object ConvertValue(Type type, object value)
		{
			if (value == null || type == null || type == typeof(object) || type.IsInstanceOfType(value) || value == DependencyProperty.UnsetValue)
			{
				return value;
			}
			var target = Nullable.GetUnderlyingType(type) ?? type;
			if (value is string text)
			{
				return FromString(target, text);
			}
			if (target == typeof(string))
			{
				return value.ToString();
			}
			if (target == typeof(Media.Brush) && value is Color color)
			{
				return new Media.SolidColorBrush(color);
			}
			if (target.IsEnum)
			{
				return Enum.ToObject(target, value);
			}
			if (value is IConvertible && typeof(IConvertible).IsAssignableFrom(target))
			{
				return global::System.Convert.ChangeType(value, target, CultureInfo.InvariantCulture);
			}
			if (target == typeof(Thickness) && value is double d)
			{
				return new Thickness(d);
			}
			var implicitOperator = target.GetMethods(BindingFlags.Public | BindingFlags.Static)
				.FirstOrDefault(m => m.Name == "op_Implicit" && m.ReturnType == target && m.GetParameters()[0].ParameterType.IsInstanceOfType(value));
			return implicitOperator != null ? implicitOperator.Invoke(null, new[] { value }) : value;
		}

		private static double[] Numbers(string text)
			=> text.Split(new[] { ',', ' ' }, StringSplitOptions.RemoveEmptyEntries).Select(n => double.Parse(n, CultureInfo.InvariantCulture)).ToArray();

		private static object FromString(Type target, string text)
		{
			if (target == typeof(string)) return text;
			if (target.IsEnum) return Enum.Parse(target, text.Trim(), true);
			if (target == typeof(double))
			{
				return text.Trim().Equals("Auto", StringComparison.OrdinalIgnoreCase) ? double.NaN : double.Parse(text, CultureInfo.InvariantCulture);
			}
			if (target == typeof(bool)) return bool.Parse(text);
			if (target == typeof(Thickness) || target == typeof(CornerRadius))
			{
				var n = Numbers(text);
				var v = n.Length == 1 ? new[] { n[0], n[0], n[0], n[0] } : n.Length == 2 ? new[] { n[0], n[1], n[0], n[1] } : n;
				return target == typeof(Thickness) ? (object)new Thickness(v[0], v[1], v[2], v[3]) : new CornerRadius(v[0], v[1], v[2], v[3]);
			}
			if (target == typeof(GridLength))
			{
				var t = text.Trim();
				if (t.Equals("Auto", StringComparison.OrdinalIgnoreCase)) return GridLength.Auto;
				if (t.EndsWith("*")) return new GridLength(t.Length == 1 ? 1 : double.Parse(t.TrimEnd('*'), CultureInfo.InvariantCulture), GridUnitType.Star);
				return new GridLength(double.Parse(t, CultureInfo.InvariantCulture));
			}
			if (target == typeof(Color)) return Color.Parse(text);
			if (target == typeof(Media.Brush) || target == typeof(Media.SolidColorBrush)) return new Media.SolidColorBrush(Color.Parse(text));
			if (target == typeof(Foundation.Point)) { var n = Numbers(text); return new Foundation.Point(n[0], n[1]); }
			if (target == typeof(Foundation.Size)) { var n = Numbers(text); return new Foundation.Size(n[0], n[1]); }
			// Only TimeSpan text such as "0:0:0.25" converts here. "Automatic" and "Forever" make
			// TimeSpan.Parse throw FormatException, unlike XAML markup, which turns them into
			// Duration.Automatic and Duration.Forever.
			if (target == typeof(Duration)) return new Duration(TimeSpan.Parse(text, CultureInfo.InvariantCulture));
			if (target == typeof(TimeSpan)) return TimeSpan.Parse(text, CultureInfo.InvariantCulture);
			if (target == typeof(Uri)) return new Uri(text, UriKind.RelativeOrAbsolute);
			if (target == typeof(Type)) return AppDomain.CurrentDomain.GetAssemblies().Select(a => a.GetType(text)).FirstOrDefault(t => t != null);
			if (typeof(IConvertible).IsAssignableFrom(target)) return global::System.Convert.ChangeType(text, target, CultureInfo.InvariantCulture);
			var fromString = target.GetMethods(BindingFlags.Public | BindingFlags.Static)
				.FirstOrDefault(m => m.Name == "op_Implicit" && m.ReturnType == target && m.GetParameters()[0].ParameterType == typeof(string));
			return fromString != null ? fromString.Invoke(null, new object[] { text }) : text;
		}
	}
}
