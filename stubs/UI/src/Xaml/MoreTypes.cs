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
		/// <summary>
		/// A default(Matrix) has every entry zero, so an unset MatrixTransform here sends every
		/// point to the origin; the platform's MatrixTransform starts at the identity matrix.
		/// </summary>
		public static readonly DependencyProperty MatrixProperty = DependencyProperty.Register("Matrix", typeof(Matrix), typeof(MatrixTransform), new PropertyMetadata(default(Matrix)));

		public Matrix Matrix { get => (Matrix)GetValue(MatrixProperty); set => SetValue(MatrixProperty, value); }
	}

	public class Projection : StoredDependencyObject
	{
	}

	public class Matrix3DProjection : Projection
	{
		public static readonly DependencyProperty ProjectionMatrixProperty = DependencyProperty.Register("ProjectionMatrix", typeof(Media3D.Matrix3D), typeof(Matrix3DProjection), new PropertyMetadata(default(Media3D.Matrix3D)));

		public Media3D.Matrix3D ProjectionMatrix { get => (Media3D.Matrix3D)GetValue(ProjectionMatrixProperty); set => SetValue(ProjectionMatrixProperty, value); }
	}
}

namespace Windows.UI.Xaml.Media.Media3D
{
	/// <summary>
	/// Holds no entries, unlike the platform's Matrix3D with its sixteen values and identity, so a
	/// projection matrix set here carries no data.
	/// </summary>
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
		public static readonly DependencyProperty IsStaggeringEnabledProperty = DependencyProperty.Register("IsStaggeringEnabled", typeof(bool), typeof(CommonNavigationTransitionInfo), new PropertyMetadata(false));
		/// <summary>
		/// Registered without the static GetIsStaggerElement and SetIsStaggerElement accessors the
		/// platform class offers, so callers must go through GetValue and SetValue.
		/// </summary>
		public static readonly DependencyProperty IsStaggerElementProperty = DependencyProperty.RegisterAttached("IsStaggerElement", typeof(bool), typeof(CommonNavigationTransitionInfo), new PropertyMetadata(false));

		public bool IsStaggeringEnabled { get => (bool)GetValue(IsStaggeringEnabledProperty); set => SetValue(IsStaggeringEnabledProperty, value); }
	}

	public class ContinuumNavigationTransitionInfo : NavigationTransitionInfo
	{
		public static readonly DependencyProperty ExitElementProperty = DependencyProperty.Register("ExitElement", typeof(UIElement), typeof(ContinuumNavigationTransitionInfo), new PropertyMetadata(null));
		/// <summary>
		/// As with the stagger flag, these three attached properties come with no static Get and
		/// Set accessors here, unlike the platform class.
		/// </summary>
		public static readonly DependencyProperty ExitElementContainerProperty = DependencyProperty.RegisterAttached("ExitElementContainer", typeof(bool), typeof(ContinuumNavigationTransitionInfo), new PropertyMetadata(false));
		public static readonly DependencyProperty IsEntranceElementProperty = DependencyProperty.RegisterAttached("IsEntranceElement", typeof(bool), typeof(ContinuumNavigationTransitionInfo), new PropertyMetadata(false));
		public static readonly DependencyProperty IsExitElementProperty = DependencyProperty.RegisterAttached("IsExitElement", typeof(bool), typeof(ContinuumNavigationTransitionInfo), new PropertyMetadata(false));

		public UIElement ExitElement { get => (UIElement)GetValue(ExitElementProperty); set => SetValue(ExitElementProperty, value); }
	}

	public enum SlideNavigationTransitionEffect { FromBottom = 0, FromLeft = 1, FromRight = 2 }

	public class SlideNavigationTransitionInfo : NavigationTransitionInfo
	{
		public static readonly DependencyProperty EffectProperty = DependencyProperty.Register("Effect", typeof(SlideNavigationTransitionEffect), typeof(SlideNavigationTransitionInfo), new PropertyMetadata(SlideNavigationTransitionEffect.FromBottom));

		public SlideNavigationTransitionEffect Effect { get => (SlideNavigationTransitionEffect)GetValue(EffectProperty); set => SetValue(EffectProperty, value); }
	}

	public class RepositionThemeAnimation : Timeline
	{
		public static readonly DependencyProperty FromHorizontalOffsetProperty = DependencyProperty.Register("FromHorizontalOffset", typeof(double), typeof(RepositionThemeAnimation), new PropertyMetadata(0.0));
		public static readonly DependencyProperty FromVerticalOffsetProperty = DependencyProperty.Register("FromVerticalOffset", typeof(double), typeof(RepositionThemeAnimation), new PropertyMetadata(0.0));
		public static readonly DependencyProperty TargetNameProperty = DependencyProperty.Register("TargetName", typeof(string), typeof(RepositionThemeAnimation), new PropertyMetadata(null));

		public double FromHorizontalOffset { get => (double)GetValue(FromHorizontalOffsetProperty); set => SetValue(FromHorizontalOffsetProperty, value); }
		public double FromVerticalOffset { get => (double)GetValue(FromVerticalOffsetProperty); set => SetValue(FromVerticalOffsetProperty, value); }
		public string TargetName { get => (string)GetValue(TargetNameProperty); set => SetValue(TargetNameProperty, value); }
	}

	public class PopOutThemeAnimation : Timeline
	{
		public static readonly DependencyProperty TargetNameProperty = DependencyProperty.Register("TargetName", typeof(string), typeof(PopOutThemeAnimation), new PropertyMetadata(null));

		public string TargetName { get => (string)GetValue(TargetNameProperty); set => SetValue(TargetNameProperty, value); }
	}

	public class PopupThemeTransition : Transition
	{
		public static readonly DependencyProperty FromHorizontalOffsetProperty = DependencyProperty.Register("FromHorizontalOffset", typeof(double), typeof(PopupThemeTransition), new PropertyMetadata(0.0));
		public static readonly DependencyProperty FromVerticalOffsetProperty = DependencyProperty.Register("FromVerticalOffset", typeof(double), typeof(PopupThemeTransition), new PropertyMetadata(0.0));

		public double FromHorizontalOffset { get => (double)GetValue(FromHorizontalOffsetProperty); set => SetValue(FromHorizontalOffsetProperty, value); }
		public double FromVerticalOffset { get => (double)GetValue(FromVerticalOffsetProperty); set => SetValue(FromVerticalOffsetProperty, value); }
	}

	public class RepositionThemeTransition : Transition
	{
		public static readonly DependencyProperty IsStaggeringEnabledProperty = DependencyProperty.Register("IsStaggeringEnabled", typeof(bool), typeof(RepositionThemeTransition), new PropertyMetadata(true));

		public bool IsStaggeringEnabled { get => (bool)GetValue(IsStaggeringEnabledProperty); set => SetValue(IsStaggeringEnabledProperty, value); }
	}

	public class PowerEase : EasingFunctionBase
	{
		public static readonly DependencyProperty PowerProperty = DependencyProperty.Register("Power", typeof(double), typeof(PowerEase), new PropertyMetadata(2.0));

		public double Power { get => (double)GetValue(PowerProperty); set => SetValue(PowerProperty, value); }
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
		public static readonly DependencyProperty KeySplineProperty = DependencyProperty.Register("KeySpline", typeof(KeySpline), typeof(SplineDoubleKeyFrame), new PropertyMetadata(null));

		public KeySpline KeySpline { get => (KeySpline)GetValue(KeySplineProperty); set => SetValue(KeySplineProperty, value); }
	}

	public class SplineColorKeyFrame : ColorKeyFrame
	{
		public static readonly DependencyProperty KeySplineProperty = DependencyProperty.Register("KeySpline", typeof(KeySpline), typeof(SplineColorKeyFrame), new PropertyMetadata(null));

		public KeySpline KeySpline { get => (KeySpline)GetValue(KeySplineProperty); set => SetValue(KeySplineProperty, value); }
	}

	public class PointKeyFrame : KeyFrame
	{
		public Point Value { get; set; }
	}

	public class SplinePointKeyFrame : PointKeyFrame
	{
		public static readonly DependencyProperty KeySplineProperty = DependencyProperty.Register("KeySpline", typeof(KeySpline), typeof(SplinePointKeyFrame), new PropertyMetadata(null));

		public KeySpline KeySpline { get => (KeySpline)GetValue(KeySplineProperty); set => SetValue(KeySplineProperty, value); }
	}
}

namespace Windows.UI.Xaml.Documents
{
	/// <summary>A position in a text element's content.</summary>
	public sealed class TextPointer
	{
		/// <summary>
		/// Settable and starting at 0 here; on the platform Offset is read-only and reports a real
		/// position in the text.
		/// </summary>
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
		/// <summary>
		/// Reuses the Control and TextBlock keys, so a value set here sits under those properties;
		/// the platform registers its own Padding and MaxLines on RichTextBlockOverflow.
		/// </summary>
		public static readonly DependencyProperty PaddingProperty = Control.PaddingProperty;
		public static readonly DependencyProperty MaxLinesProperty = TextBlock.MaxLinesProperty;
		public static readonly DependencyProperty HasOverflowContentProperty = DependencyProperty.Register("HasOverflowContent", typeof(bool), typeof(RichTextBlockOverflow), new FrameworkPropertyMetadata(false));
		public static readonly DependencyProperty IsTextTrimmedProperty = DependencyProperty.Register("IsTextTrimmed", typeof(bool), typeof(RichTextBlockOverflow), new FrameworkPropertyMetadata(false));

		/// <summary>
		/// Fixed at 0, and both content pointers stay at offset 0, as no text is measured; the
		/// platform reports these from layout.
		/// </summary>
		public double BaselineOffset => 0;
		public Documents.TextPointer ContentStart { get; } = new Documents.TextPointer();
		public Documents.TextPointer ContentEnd { get; } = new Documents.TextPointer();
		public RichTextBlock ContentSource { get; set; }
		public RichTextBlockOverflow OverflowContentTarget { get => (RichTextBlockOverflow)GetValue(OverflowContentTargetProperty); set => SetValue(OverflowContentTargetProperty, value); }
		public Thickness Padding { get => (Thickness)GetValue(PaddingProperty); set => SetValue(PaddingProperty, value); }
		public int MaxLines { get => (int)GetValue(MaxLinesProperty); set => SetValue(MaxLinesProperty, value); }
		/// <summary>
		/// Nothing sets these, so both read false unless a value is stored under their keys; the
		/// platform computes them from layout.
		/// </summary>
		public bool HasOverflowContent => (bool)GetValue(HasOverflowContentProperty);
		public bool IsTextTrimmed => (bool)GetValue(IsTextTrimmedProperty);
	}
}

namespace Windows.ApplicationModel.Activation
{
	/// <summary>The system splash screen shown while the app starts.</summary>
	public sealed class SplashScreen
	{
		/// <summary>
		/// Settable and empty by default here; the platform's ImageLocation is read-only and given
		/// by the system, and its SplashScreen also raises Dismissed.
		/// </summary>
		public Windows.Foundation.Rect ImageLocation { get; set; }
	}
}
