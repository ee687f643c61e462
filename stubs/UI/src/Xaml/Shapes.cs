// Stand-in for the UI platform's shapes, geometries and gradient/image brushes (Windows.UI.Xaml.Shapes, Windows.UI.Xaml.Media, Uno.Media):
// a shape keeps its fill, stroke and geometry; a geometry keeps its figures (built through a stream context). Nothing
// is drawn.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using Windows.Foundation;
using Windows.UI.Xaml.Media;

namespace Windows.UI.Xaml.Media
{
	public enum FillRule { EvenOdd = 0, Nonzero = 1 }
	public enum SweepDirection { Counterclockwise = 0, Clockwise = 1 }
	public enum PenLineCap { Flat = 0, Square = 1, Round = 2, Triangle = 3 }
	public enum PenLineJoin { Miter = 0, Bevel = 1, Round = 2 }

	public class Geometry : DependencyObject
	{
		public Transform Transform { get; set; }
	}

	public class PathSegment : DependencyObject
	{
	}

	public class LineSegment : PathSegment
	{
		public Point Point { get; set; }
	}

	public class BezierSegment : PathSegment
	{
		public Point Point1 { get; set; }
		public Point Point2 { get; set; }
		public Point Point3 { get; set; }
	}

	public class ArcSegment : PathSegment
	{
		public Point Point { get; set; }
		public Size Size { get; set; }
		public double RotationAngle { get; set; }
		public bool IsLargeArc { get; set; }
		public SweepDirection SweepDirection { get; set; }
	}

	public class PathSegmentCollection : Collection<PathSegment>
	{
	}

	public class PathFigure : DependencyObject
	{
		public Point StartPoint { get; set; }
		public bool IsClosed { get; set; }
		public bool IsFilled { get; set; } = true;
		public PathSegmentCollection Segments { get; set; } = new PathSegmentCollection();
	}

	public class PathFigureCollection : Collection<PathFigure>
	{
	}

	public class PathGeometry : Geometry
	{
		public FillRule FillRule { get; set; }
		public PathFigureCollection Figures { get; set; } = new PathFigureCollection();
	}

	public class PointCollection : List<Point>
	{
	}

	public class DoubleCollection : List<double>
	{
	}

	public class GradientStop : DependencyObject
	{
		public Color Color { get; set; }
		public double Offset { get; set; }
	}

	public class GradientStopCollection : Collection<GradientStop>
	{
	}

	public class GradientBrush : Brush
	{
		public GradientStopCollection GradientStops { get; set; } = new GradientStopCollection();
	}

	public class ImageBrush : Brush
	{
		public ImageSource ImageSource { get; set; }
		public Stretch Stretch { get; set; } = Stretch.Fill;
	}

	public class LinearGradientBrush : GradientBrush
	{
		public Point StartPoint { get; set; }
		public Point EndPoint { get; set; } = new Point(1, 1);
	}
}

namespace Uno.Media
{
	/// <summary>Builds a path geometry from the figures a generated drawing describes.</summary>
	public static class GeometryHelper
	{
		public static Windows.UI.Xaml.Media.Geometry Build(Action<StreamGeometryContext> build)
		{
			var geometry = new PathGeometry();
			var context = new StreamGeometryContext(geometry);
			build(context);
			return geometry;
		}
	}

	/// <summary>Adds figures and segments to a path geometry.</summary>
	public sealed class StreamGeometryContext
	{
		private readonly PathGeometry _geometry;
		private PathFigure _figure;

		internal StreamGeometryContext(PathGeometry geometry) { _geometry = geometry; }

		public void BeginFigure(Point startPoint, bool isFilled, bool isClosed = false, bool isFlattened = false)
		{
			_figure = new PathFigure { StartPoint = startPoint, IsFilled = isFilled, IsClosed = isClosed };
			_geometry.Figures.Add(_figure);
		}

		public void LineTo(Point point, bool isStroked, bool isSmoothJoin)
			=> Current.Segments.Add(new LineSegment { Point = point });

		public void BezierTo(Point point1, Point point2, Point point3, bool isStroked, bool isSmoothJoin)
			=> Current.Segments.Add(new BezierSegment { Point1 = point1, Point2 = point2, Point3 = point3 });

		public void SetClosedState(bool closed) => Current.IsClosed = closed;

		private PathFigure Current => _figure ?? throw new InvalidOperationException("BeginFigure must come first");
	}
}

namespace Windows.UI.Xaml.Shapes
{
	public partial class Shape : FrameworkElement
	{
		private static DependencyProperty Reg<T>(string name, object defaultValue = null)
			=> DependencyProperty.Register(name, typeof(T), typeof(Shape), new FrameworkPropertyMetadata(defaultValue ?? default(T)));

		public static readonly DependencyProperty FillProperty = Reg<Brush>("Fill");
		public static readonly DependencyProperty StrokeProperty = Reg<Brush>("Stroke");
		public static readonly DependencyProperty StrokeThicknessProperty = Reg<double>("StrokeThickness", 1.0);
		public static readonly DependencyProperty StretchProperty = Reg<Stretch>("Stretch", Stretch.None);
		public static readonly DependencyProperty StrokeDashCapProperty = Reg<PenLineCap>("StrokeDashCap");
		public static readonly DependencyProperty StrokeDashArrayProperty = Reg<DoubleCollection>("StrokeDashArray");

		public Brush Fill { get => (Brush)GetValue(FillProperty); set => SetValue(FillProperty, value); }
		public Brush Stroke { get => (Brush)GetValue(StrokeProperty); set => SetValue(StrokeProperty, value); }
		public double StrokeThickness { get => (double)GetValue(StrokeThicknessProperty); set => SetValue(StrokeThicknessProperty, value); }
		public Stretch Stretch { get => (Stretch)GetValue(StretchProperty); set => SetValue(StretchProperty, value); }
		public PenLineCap StrokeDashCap { get => (PenLineCap)GetValue(StrokeDashCapProperty); set => SetValue(StrokeDashCapProperty, value); }
		public DoubleCollection StrokeDashArray { get => (DoubleCollection)GetValue(StrokeDashArrayProperty); set => SetValue(StrokeDashArrayProperty, value); }
	}

	public partial class Path : Shape
	{
		public static readonly DependencyProperty DataProperty = DependencyProperty.Register("Data", typeof(Geometry), typeof(Path), new FrameworkPropertyMetadata(null));

		public Geometry Data { get => (Geometry)GetValue(DataProperty); set => SetValue(DataProperty, value); }
	}

	public partial class Rectangle : Shape
	{
		public static readonly DependencyProperty RadiusXProperty = DependencyProperty.Register("RadiusX", typeof(double), typeof(Rectangle), new FrameworkPropertyMetadata(0.0));
		public static readonly DependencyProperty RadiusYProperty = DependencyProperty.Register("RadiusY", typeof(double), typeof(Rectangle), new FrameworkPropertyMetadata(0.0));

		public double RadiusX { get => (double)GetValue(RadiusXProperty); set => SetValue(RadiusXProperty, value); }
		public double RadiusY { get => (double)GetValue(RadiusYProperty); set => SetValue(RadiusYProperty, value); }
	}

	public partial class Ellipse : Shape
	{
	}
}
