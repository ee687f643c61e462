// Stand-in for the UI platform's shapes, geometries and gradient/image brushes (Windows.UI.Xaml.Shapes, Windows.UI.Xaml.Media, Uno.Media):
// a shape keeps its fill, stroke and geometry; a geometry keeps its figures (built through a stream context). Nothing
// is drawn.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using Windows.Foundation;
using Windows.UI.Xaml.Media;

namespace Windows.UI.Xaml.Media
{
	public enum FillRule { EvenOdd = 0, Nonzero = 1 }
	public enum SweepDirection { Counterclockwise = 0, Clockwise = 1 }
	public enum PenLineCap { Flat = 0, Square = 1, Round = 2, Triangle = 3 }
	public enum PenLineJoin { Miter = 0, Bevel = 1, Round = 2 }

	public class Geometry : StoredDependencyObject
	{
		public static readonly DependencyProperty TransformProperty = DependencyProperty.Register("Transform", typeof(Transform), typeof(Geometry), new PropertyMetadata(null));

		public Transform Transform { get => (Transform)GetValue(TransformProperty); set => SetValue(TransformProperty, value); }

		/// <summary>The smallest rectangle holding the geometry's points (after its transform).</summary>
		public Rect Bounds
		{
			get
			{
				// Bounds come from the listed points only: a Bezier's control points count in full
				// and an arc's bulge not at all, while the platform measures the drawn outline. A
				// figure from (0,0) with a Bezier through (0,10), (10,10), (10,0) gives height 10
				// here, though the curve peaks at 7.5.
				var points = Points().Select(p => Transform?.TransformPoint(p) ?? p).ToList();
				if (points.Count == 0)
				{
					return new Rect(0, 0, 0, 0);
				}
				double left = points.Min(p => p.X), top = points.Min(p => p.Y);
				return new Rect(left, top, points.Max(p => p.X) - left, points.Max(p => p.Y) - top);
			}
		}

		internal virtual IEnumerable<Point> Points() => new Point[0];
	}

	public class PathSegment : StoredDependencyObject
	{
		internal virtual IEnumerable<Point> Points() => new Point[0];
	}

	public class LineSegment : PathSegment
	{
		public static readonly DependencyProperty PointProperty = DependencyProperty.Register("Point", typeof(Point), typeof(LineSegment), new PropertyMetadata(default(Point)));

		public Point Point { get => (Point)GetValue(PointProperty); set => SetValue(PointProperty, value); }

		internal override IEnumerable<Point> Points() => new[] { Point };
	}

	public class BezierSegment : PathSegment
	{
		public Point Point1 { get; set; }
		public Point Point2 { get; set; }
		public Point Point3 { get; set; }

		internal override IEnumerable<Point> Points() => new[] { Point1, Point2, Point3 };
	}

	public class ArcSegment : PathSegment
	{
		public Point Point { get; set; }
		public Size Size { get; set; }
		public double RotationAngle { get; set; }
		public bool IsLargeArc { get; set; }
		public SweepDirection SweepDirection { get; set; }

		internal override IEnumerable<Point> Points() => new[] { Point };
	}

	public class PathSegmentCollection : Collection<PathSegment>
	{
	}

	public class PathFigure : StoredDependencyObject
	{
		public static readonly DependencyProperty StartPointProperty = DependencyProperty.Register("StartPoint", typeof(Point), typeof(PathFigure), new PropertyMetadata(default(Point)));
		public static readonly DependencyProperty IsClosedProperty = DependencyProperty.Register("IsClosed", typeof(bool), typeof(PathFigure), new PropertyMetadata(false));
		public static readonly DependencyProperty IsFilledProperty = DependencyProperty.Register("IsFilled", typeof(bool), typeof(PathFigure), new PropertyMetadata(true));
		public static readonly DependencyProperty SegmentsProperty = DependencyProperty.Register("Segments", typeof(PathSegmentCollection), typeof(PathFigure), new PropertyMetadata(null));

		public PathFigure()
		{
			Segments = new PathSegmentCollection();
		}

		public Point StartPoint { get => (Point)GetValue(StartPointProperty); set => SetValue(StartPointProperty, value); }
		public bool IsClosed { get => (bool)GetValue(IsClosedProperty); set => SetValue(IsClosedProperty, value); }
		public bool IsFilled { get => (bool)GetValue(IsFilledProperty); set => SetValue(IsFilledProperty, value); }
		public PathSegmentCollection Segments { get => (PathSegmentCollection)GetValue(SegmentsProperty); set => SetValue(SegmentsProperty, value); }
	}

	public class PathFigureCollection : Collection<PathFigure>
	{
	}

	public class PathGeometry : Geometry
	{
		public static readonly DependencyProperty FillRuleProperty = DependencyProperty.Register("FillRule", typeof(FillRule), typeof(PathGeometry), new PropertyMetadata(FillRule.EvenOdd));
		public static readonly DependencyProperty FiguresProperty = DependencyProperty.Register("Figures", typeof(PathFigureCollection), typeof(PathGeometry), new PropertyMetadata(null));

		public PathGeometry()
		{
			Figures = new PathFigureCollection();
		}

		public FillRule FillRule { get => (FillRule)GetValue(FillRuleProperty); set => SetValue(FillRuleProperty, value); }
		public PathFigureCollection Figures { get => (PathFigureCollection)GetValue(FiguresProperty); set => SetValue(FiguresProperty, value); }

		internal override IEnumerable<Point> Points()
		{
			foreach (var figure in Figures ?? new PathFigureCollection())
			{
				yield return figure.StartPoint;
				foreach (var segment in figure.Segments ?? new PathSegmentCollection())
				{
					foreach (var point in segment.Points())
					{
						yield return point;
					}
				}
			}
		}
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
	/// <summary>A geometry built through a stream context; it keeps its fill rule.</summary>
	public class StreamGeometry : Geometry
	{
		public FillRule FillRule { get; set; }
	}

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
		/// <summary>
		/// Every shape, Rectangle and Ellipse included, starts with Stretch None here; on the
		/// platform Rectangle and Ellipse default to Fill.
		/// </summary>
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
