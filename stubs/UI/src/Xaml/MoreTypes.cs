// Stand-in for more of the UI platform's shapes, projections, transitions, easings and text/time controls (Windows.UI.Xaml.*,
// Windows.ApplicationModel.Activation) named by the generated binding metadata: they keep the values set on them;
// nothing is drawn, projected or animated.
using System;
using Windows.Foundation;
using Windows.UI.Xaml.Media;

namespace Windows.UI.Xaml.Shapes
{
	public partial class Shape
	{
		public static readonly DependencyProperty StrokeDashOffsetProperty = Reg<double>("StrokeDashOffset");
		public static readonly DependencyProperty StrokeStartLineCapProperty = Reg<PenLineCap>("StrokeStartLineCap");
		public static readonly DependencyProperty StrokeEndLineCapProperty = Reg<PenLineCap>("StrokeEndLineCap");
		public static readonly DependencyProperty StrokeLineJoinProperty = Reg<PenLineJoin>("StrokeLineJoin");
		public static readonly DependencyProperty StrokeMiterLimitProperty = Reg<double>("StrokeMiterLimit", 10.0);

		/// <summary>The transform from the shape's geometry to its bounds; none, as nothing is laid out.</summary>
		public Transform GeometryTransform => null;
	}

	/// <summary>A shape drawn from an arbitrary list of points.</summary>
	public partial class ArbitraryShapeBase : Shape
	{
	}

	public partial class Line : ArbitraryShapeBase
	{
		public static readonly DependencyProperty X1Property = DependencyProperty.Register("X1", typeof(double), typeof(Line), new FrameworkPropertyMetadata(0.0));
		public static readonly DependencyProperty Y1Property = DependencyProperty.Register("Y1", typeof(double), typeof(Line), new FrameworkPropertyMetadata(0.0));
		public static readonly DependencyProperty X2Property = DependencyProperty.Register("X2", typeof(double), typeof(Line), new FrameworkPropertyMetadata(0.0));
		public static readonly DependencyProperty Y2Property = DependencyProperty.Register("Y2", typeof(double), typeof(Line), new FrameworkPropertyMetadata(0.0));
	}

	public partial class Polyline : ArbitraryShapeBase
	{
		public static readonly DependencyProperty FillRuleProperty = DependencyProperty.Register("FillRule", typeof(FillRule), typeof(Polyline), new FrameworkPropertyMetadata(FillRule.EvenOdd));
		public static readonly DependencyProperty PointsProperty = DependencyProperty.Register("Points", typeof(PointCollection), typeof(Polyline), new FrameworkPropertyMetadata(null));
	}

	public partial class Polygon : ArbitraryShapeBase
	{
		public static readonly DependencyProperty FillRuleProperty = DependencyProperty.Register("FillRule", typeof(FillRule), typeof(Polygon), new FrameworkPropertyMetadata(FillRule.EvenOdd));
		public static readonly DependencyProperty PointsProperty = DependencyProperty.Register("Points", typeof(PointCollection), typeof(Polygon), new FrameworkPropertyMetadata(null));
	}
}

namespace Windows.UI.Xaml.Media
{
	public struct Matrix
	{
		public double M11 { get; set; }
		public double M12 { get; set; }
		public double M21 { get; set; }
		public double M22 { get; set; }
		public double OffsetX { get; set; }
		public double OffsetY { get; set; }
	}

	public class MatrixTransform : Transform
	{
		public Matrix Matrix { get; set; }
	}

	public class Projection : DependencyObject
	{
	}

	public class Matrix3DProjection : Projection
	{
		public Media3D.Matrix3D ProjectionMatrix { get; set; }
	}
}

namespace Windows.UI.Xaml.Media.Media3D
{
	public struct Matrix3D
	{
	}

	public class Transform3D : DependencyObject
	{
	}

	public class CompositeTransform3D : Transform3D
	{
	}

	public class PerspectiveTransform3D : Transform3D
	{
	}
}

namespace Windows.UI.Xaml.Media.Animation
{
	public class CommonNavigationTransitionInfo : NavigationTransitionInfo
	{
		public bool IsStaggeringEnabled { get; set; }
	}

	public class ContinuumNavigationTransitionInfo : NavigationTransitionInfo
	{
		public UIElement ExitElement { get; set; }
	}

	public enum SlideNavigationTransitionEffect { FromBottom = 0, FromLeft = 1, FromRight = 2 }

	public class SlideNavigationTransitionInfo : NavigationTransitionInfo
	{
		public SlideNavigationTransitionEffect Effect { get; set; }
	}

	public class RepositionThemeAnimation : Timeline
	{
		public double FromHorizontalOffset { get; set; }
		public double FromVerticalOffset { get; set; }
		public string TargetName { get; set; }
	}

	public class PopOutThemeAnimation : Timeline
	{
		public string TargetName { get; set; }
	}

	public class PopupThemeTransition : Transition
	{
		public double FromHorizontalOffset { get; set; }
		public double FromVerticalOffset { get; set; }
	}

	public class RepositionThemeTransition : Transition
	{
		public bool IsStaggeringEnabled { get; set; } = true;
	}

	public class PowerEase : EasingFunctionBase
	{
		public double Power { get; set; } = 2;
	}

	public class SineEase : EasingFunctionBase
	{
	}

	public class QuarticEase : EasingFunctionBase
	{
	}

	public class QuinticEase : EasingFunctionBase
	{
	}

	public sealed class KeySpline
	{
		public Point ControlPoint1 { get; set; }
		public Point ControlPoint2 { get; set; } = new Point(1, 1);
	}

	public class SplineDoubleKeyFrame : DoubleKeyFrame
	{
		public KeySpline KeySpline { get; set; }
	}

	public class SplineColorKeyFrame : ColorKeyFrame
	{
		public KeySpline KeySpline { get; set; }
	}

	public class PointKeyFrame : KeyFrame
	{
		public Point Value { get; set; }
	}

	public class SplinePointKeyFrame : PointKeyFrame
	{
		public KeySpline KeySpline { get; set; }
	}
}

namespace Windows.UI.Xaml.Documents
{
	/// <summary>A position in a text element's content.</summary>
	public sealed class TextPointer
	{
		public int Offset { get; set; }
	}
}

namespace Windows.UI.Xaml.Controls
{
	/// <summary>Lays its children in rows that wrap; here it only holds them.</summary>
	public partial class WrapPanel : Panel
	{
		public Orientation Orientation { get; set; }
		public float? ItemWidth { get; set; }
		public float? ItemHeight { get; set; }
	}

	/// <summary>Picks a time of day.</summary>
	public partial class TimePickerSelector : ContentControl
	{
		public static readonly DependencyProperty TimeProperty = DependencyProperty.Register("Time", typeof(TimeSpan), typeof(TimePickerSelector), new FrameworkPropertyMetadata(TimeSpan.Zero));
		public static readonly DependencyProperty MinuteIncrementProperty = DependencyProperty.Register("MinuteIncrement", typeof(int), typeof(TimePickerSelector), new FrameworkPropertyMetadata(1));
		public static readonly DependencyProperty ClockIdentifierProperty = DependencyProperty.Register("ClockIdentifier", typeof(string), typeof(TimePickerSelector), new FrameworkPropertyMetadata("12HourClock"));
	}

	public partial class RichTextBlock : FrameworkElement
	{
	}

	/// <summary>Shows the text that does not fit in its source block; with no layout, nothing overflows.</summary>
	public partial class RichTextBlockOverflow : FrameworkElement
	{
		public static readonly DependencyProperty OverflowContentTargetProperty = DependencyProperty.Register("OverflowContentTarget", typeof(RichTextBlockOverflow), typeof(RichTextBlockOverflow), new FrameworkPropertyMetadata(null));
		public static readonly DependencyProperty PaddingProperty = Control.PaddingProperty;
		public static readonly DependencyProperty MaxLinesProperty = TextBlock.MaxLinesProperty;
		public static readonly DependencyProperty HasOverflowContentProperty = DependencyProperty.Register("HasOverflowContent", typeof(bool), typeof(RichTextBlockOverflow), new FrameworkPropertyMetadata(false));
		public static readonly DependencyProperty IsTextTrimmedProperty = DependencyProperty.Register("IsTextTrimmed", typeof(bool), typeof(RichTextBlockOverflow), new FrameworkPropertyMetadata(false));

		public double BaselineOffset => 0;
		public Documents.TextPointer ContentStart { get; } = new Documents.TextPointer();
		public Documents.TextPointer ContentEnd { get; } = new Documents.TextPointer();
		public RichTextBlock ContentSource { get; set; }
		public RichTextBlockOverflow OverflowContentTarget { get => (RichTextBlockOverflow)GetValue(OverflowContentTargetProperty); set => SetValue(OverflowContentTargetProperty, value); }
		public Thickness Padding { get => (Thickness)GetValue(PaddingProperty); set => SetValue(PaddingProperty, value); }
		public int MaxLines { get => (int)GetValue(MaxLinesProperty); set => SetValue(MaxLinesProperty, value); }
		public bool HasOverflowContent => (bool)GetValue(HasOverflowContentProperty);
		public bool IsTextTrimmed => (bool)GetValue(IsTextTrimmedProperty);
	}
}

namespace Windows.ApplicationModel.Activation
{
	/// <summary>The system splash screen shown while the app starts.</summary>
	public sealed class SplashScreen
	{
		public Windows.Foundation.Rect ImageLocation { get; set; }
	}
}
