using System;
using Windows.Foundation;
using Windows.UI.Xaml;
using Windows.UI.Xaml.Controls.Primitives;
using Windows.UI.Xaml.Media;

namespace LearnEnglish.Views.Controls
{
	/// <summary>
	/// A progress bar drawn as a ring (download and audio progress): its template (RadialProgressBarRDSC*) holds an outline ring and a
	/// bar arc; the bar sweeps clockwise from the top through the share of the range that Value has reached.
	/// </summary>
	public partial class RadialProgressBar : RangeBase
	{
		public static readonly DependencyProperty OutlineProperty = DependencyProperty.Register(
			"Outline", typeof(Brush), typeof(RadialProgressBar), new FrameworkPropertyMetadata(null));

		public static readonly DependencyProperty ThicknessProperty = DependencyProperty.Register(
			"Thickness", typeof(double), typeof(RadialProgressBar), new FrameworkPropertyMetadata(2.0, (s, e) => ((RadialProgressBar)s).UpdateArcs()));

		public RadialProgressBar()
		{
			Maximum = 100.0;
		}

		public Brush Outline { get => (Brush)GetValue(OutlineProperty); set => SetValue(OutlineProperty, value); }

		public double Thickness { get => (double)GetValue(ThicknessProperty); set => SetValue(ThicknessProperty, value); }

		protected override void OnApplyTemplate()
		{
			base.OnApplyTemplate();
			UpdateArcs();
		}

		protected override void OnValueChanged(double oldValue, double newValue, bool raise)
		{
			base.OnValueChanged(oldValue, newValue, raise);
			UpdateArcs();
		}

		private void UpdateArcs()
		{
			var diameter = Math.Min(Size(ActualWidth, Width), Size(ActualHeight, Height));
			var range = Maximum - Minimum;
			var ratio = range > 0 ? (Value - Minimum) / range : 0;

			SetArc("OutlineFigurePart", "OutlineArcPart", 1.0, diameter);
			SetArc("BarFigurePart", "BarArcPart", ratio, diameter);
		}

		private void SetArc(string figureName, string arcName, double ratio, double diameter)
		{
			if (GetTemplateChild(figureName) is PathFigure figure && GetTemplateChild(arcName) is ArcSegment arc)
			{
				var (start, end, isLargeArc, radius) = GetArc(ratio, diameter, Thickness);
				figure.StartPoint = start;
				arc.Point = end;
				arc.Size = new Size(radius, radius);
				arc.IsLargeArc = isLargeArc;
			}
		}

		/// <summary>
		/// The arc for a share (0 to 1, clamped) of the ring that fits a square of the given diameter with a stroke of the given
		/// thickness: it starts at the top and ends clockwise; a whole ring stops just short of the start (an arc cannot close on itself).
		/// </summary>
		public static (Point Start, Point End, bool IsLargeArc, double Radius) GetArc(double ratio, double diameter, double thickness)
		{
			ratio = Math.Max(0, Math.Min(ratio, 0.99999));
			var radius = Math.Max(0, (diameter - thickness) / 2);
			var center = diameter / 2;
			var angle = 2 * Math.PI * ratio;

			var start = new Point(center, center - radius);
			var end = new Point(center + radius * Math.Sin(angle), center - radius * Math.Cos(angle));

			return (start, end, ratio > 0.5, radius);
		}

		private static double Size(double actual, double set) => actual > 0 ? actual : (double.IsNaN(set) ? 0 : set);
	}
}
