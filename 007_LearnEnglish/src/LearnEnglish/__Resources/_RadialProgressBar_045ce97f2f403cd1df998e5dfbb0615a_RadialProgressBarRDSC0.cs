/*
 * Builds the visual tree of a radial progress bar: a Grid that stacks an outline ring path, a bar
 * arc path and a small centred square. Each part is styled by bindings to the templated parent's
 * Outline, Foreground, Thickness and Background properties. Build registers the arc segments, path
 * figures and paths under fixed names in one NameScope, attaches that scope to the root Grid and
 * returns the Grid. The same callbacks store each registered object in a private property backed
 * by an ElementNameSubject, so the instances from the latest Build stay reachable by name.
 */
namespace LearnEnglish.__Resources {
	/// <summary>
	/// One instance can run Build more than once; each run overwrites every stored part with the
	/// newly created objects.
	/// </summary>
	internal class _RadialProgressBar_045ce97f2f403cd1df998e5dfbb0615a_RadialProgressBarRDSC0 {
		
		/// <summary>
		/// Creates a new tree on each call and returns the root Grid as an Android view.
		/// </summary>
		public global::Android.Views.View Build ()
		{
		// A single scope holds all six registered names, so the arc, figure and path parts of both
		// rings resolve from the same root.
		var __nameScope_0 = new global::Windows.UI.Xaml.NameScope ();
		var __element_1 = new global::Windows.UI.Xaml.Controls.Grid ();
		var _0 = __element_1.Children;
		// The outline ring; its Name equals the name registered in its callback below, and its
		// transparent Fill leaves only the stroke visible.
		var __element_2 = new global::Windows.UI.Xaml.Shapes.Path () {
			Name = "OutlinePath",
			Fill = global::Windows.UI.Xaml.SolidColorBrushHelper.Transparent,
			StrokeDashCap = global::Windows.UI.Xaml.Media.PenLineCap.Flat
		};
		__element_2.Data = new global::Windows.UI.Xaml.Media.PathGeometry () {
			Figures = new global::Windows.UI.Xaml.Media.PathFigureCollection () {
			// The figure and its single ArcSegment keep their default start point, Point and Size
			// in this method; only the sweep settings are fixed here.
			global::RadialProgressBar_045ce97f2f403cd1df998e5dfbb0615aXamlApplyExtensions.RadialProgressBar_045ce97f2f403cd1df998e5dfbb0615a_XamlApply (new global::Windows.UI.Xaml.Media.PathFigure () {
			Segments = new global::Windows.UI.Xaml.Media.PathSegmentCollection () {
			global::RadialProgressBar_045ce97f2f403cd1df998e5dfbb0615aXamlApplyExtensions.RadialProgressBar_045ce97f2f403cd1df998e5dfbb0615a_XamlApply (new global::Windows.UI.Xaml.Media.ArcSegment () {
			// The outline arc is a large arc while the bar arc further down is not, and this flag
			// is the only difference between the two geometries.
			IsLargeArc = true,
			SweepDirection = global::Windows.UI.Xaml.Media.SweepDirection.Clockwise
		}, c0 => {
				// The segment is registered in the shared scope and then stored, so the scope and
				// OutlineArcPart refer to the same instance.
				__nameScope_0.RegisterName("OutlineArcPart", c0);
				OutlineArcPart = c0;
			}
			),}
		}, c1 => {
				__nameScope_0.RegisterName("OutlineFigurePart", c1);
				OutlineFigurePart = c1;
			}
			),}
		};
		// Added first, so the Grid draws it beneath the bar path and the centre square that
		// follow.
		_0.Add (global::RadialProgressBar_045ce97f2f403cd1df998e5dfbb0615aXamlApplyExtensions.RadialProgressBar_045ce97f2f403cd1df998e5dfbb0615a_XamlApply (__element_2, c3 => {
				__nameScope_0.RegisterName("OutlinePath", c3);
				OutlinePath = c3;
				// Stroke follows the parent's Outline and thickness follows its Thickness, so the
				// ring restyles when either value changes.
				c3.SetBinding(global::Windows.UI.Xaml.Shapes.Shape.StrokeProperty, new global::Windows.UI.Xaml.Data.Binding {
					Path = new global::Windows.UI.Xaml.PropertyPath ("Outline"),
					RelativeSource = new global::Windows.UI.Xaml.Data.RelativeSource (global::Windows.UI.Xaml.Data.RelativeSourceMode.TemplatedParent)
				});
				c3.SetBinding(global::Windows.UI.Xaml.Shapes.Shape.StrokeThicknessProperty, new global::Windows.UI.Xaml.Data.Binding {
					Path = new global::Windows.UI.Xaml.PropertyPath ("Thickness"),
					RelativeSource = new global::Windows.UI.Xaml.Data.RelativeSource (global::Windows.UI.Xaml.Data.RelativeSourceMode.TemplatedParent)
				});
			}
			));
		var _30 = __element_1.Children;
		var __element_3 = new global::Windows.UI.Xaml.Shapes.Path () {
			Name = "BarPath",
			Fill = global::Windows.UI.Xaml.SolidColorBrushHelper.Transparent,
			StrokeDashCap = global::Windows.UI.Xaml.Media.PenLineCap.Flat
		};
		__element_3.Data = new global::Windows.UI.Xaml.Media.PathGeometry () {
			Figures = new global::Windows.UI.Xaml.Media.PathFigureCollection () {
			global::RadialProgressBar_045ce97f2f403cd1df998e5dfbb0615aXamlApplyExtensions.RadialProgressBar_045ce97f2f403cd1df998e5dfbb0615a_XamlApply (new global::Windows.UI.Xaml.Media.PathFigure () {
			Segments = new global::Windows.UI.Xaml.Media.PathSegmentCollection () {
			global::RadialProgressBar_045ce97f2f403cd1df998e5dfbb0615aXamlApplyExtensions.RadialProgressBar_045ce97f2f403cd1df998e5dfbb0615a_XamlApply (new global::Windows.UI.Xaml.Media.ArcSegment () {
			IsLargeArc = false,
			SweepDirection = global::Windows.UI.Xaml.Media.SweepDirection.Clockwise
		}, c4 => {
				__nameScope_0.RegisterName("BarArcPart", c4);
				BarArcPart = c4;
			}
			),}
		}, c5 => {
				__nameScope_0.RegisterName("BarFigurePart", c5);
				BarFigurePart = c5;
			}
			),}
		};
		// The bar path is added second and strokes with Foreground instead of Outline, but shares
		// the Thickness binding, so both rings have the same width.
		_30.Add (global::RadialProgressBar_045ce97f2f403cd1df998e5dfbb0615aXamlApplyExtensions.RadialProgressBar_045ce97f2f403cd1df998e5dfbb0615a_XamlApply (__element_3, c7 => {
				__nameScope_0.RegisterName("BarPath", c7);
				BarPath = c7;
				c7.SetBinding(global::Windows.UI.Xaml.Shapes.Shape.StrokeProperty, new global::Windows.UI.Xaml.Data.Binding {
					Path = new global::Windows.UI.Xaml.PropertyPath ("Foreground"),
					RelativeSource = new global::Windows.UI.Xaml.Data.RelativeSource (global::Windows.UI.Xaml.Data.RelativeSourceMode.TemplatedParent)
				});
				c7.SetBinding(global::Windows.UI.Xaml.Shapes.Shape.StrokeThicknessProperty, new global::Windows.UI.Xaml.Data.Binding {
					Path = new global::Windows.UI.Xaml.PropertyPath ("Thickness"),
					RelativeSource = new global::Windows.UI.Xaml.Data.RelativeSource (global::Windows.UI.Xaml.Data.RelativeSourceMode.TemplatedParent)
				});
			}
			));
		var _58 = __element_1.Children;
		// A 6 by 6 square centred in the Grid; its Fill is bound to Foreground, so it always
		// matches the bar colour.
		var __element_4 = new global::Windows.UI.Xaml.Shapes.Rectangle () {
			Width = 6D,
			Height = 6D,
			VerticalAlignment = global::Windows.UI.Xaml.VerticalAlignment.Center,
			HorizontalAlignment = global::Windows.UI.Xaml.HorizontalAlignment.Center
		};
		_58.Add (global::RadialProgressBar_045ce97f2f403cd1df998e5dfbb0615aXamlApplyExtensions.RadialProgressBar_045ce97f2f403cd1df998e5dfbb0615a_XamlApply (__element_4, c8 => {
				c8.SetBinding(global::Windows.UI.Xaml.Shapes.Shape.FillProperty, new global::Windows.UI.Xaml.Data.Binding {
					Path = new global::Windows.UI.Xaml.PropertyPath ("Foreground"),
					RelativeSource = new global::Windows.UI.Xaml.Data.RelativeSource (global::Windows.UI.Xaml.Data.RelativeSourceMode.TemplatedParent)
				});
			}
			));
		// The root Grid's Background is bound last, after all three children are in place, and the
		// object passed back here is what Build returns.
		var _59 = global::RadialProgressBar_045ce97f2f403cd1df998e5dfbb0615aXamlApplyExtensions.RadialProgressBar_045ce97f2f403cd1df998e5dfbb0615a_XamlApply (__element_1, c9 => {
				c9.SetBinding(global::Windows.UI.Xaml.FrameworkElement.BackgroundProperty, new global::Windows.UI.Xaml.Data.Binding {
					Path = new global::Windows.UI.Xaml.PropertyPath ("Background"),
					RelativeSource = new global::Windows.UI.Xaml.Data.RelativeSource (global::Windows.UI.Xaml.Data.RelativeSourceMode.TemplatedParent)
				});
			}
			);
		// Attaches the shared scope to the returned Grid, so the names registered above belong to
		// that tree; a null root is skipped.
		if (_59 != null) {
			global::Windows.UI.Xaml.NameScope.SetNameScope (_59, __nameScope_0);
		}
		return _59;
		}
		
		/// <summary>
		/// The getter casts whatever the subject holds, so storing an object of another type here
		/// would make it throw InvalidCastException.
		/// </summary>
		private global::Windows.UI.Xaml.Media.ArcSegment OutlineArcPart {
			get {
				return (global::Windows.UI.Xaml.Media.ArcSegment) _OutlineArcPartSubject.ElementInstance;
			}
			set {
				_OutlineArcPartSubject.ElementInstance = value;
			}
		}
		
		private global::Windows.UI.Xaml.Media.PathFigure OutlineFigurePart {
			get {
				return (global::Windows.UI.Xaml.Media.PathFigure) _OutlineFigurePartSubject.ElementInstance;
			}
			set {
				_OutlineFigurePartSubject.ElementInstance = value;
			}
		}
		
		private global::Windows.UI.Xaml.Shapes.Path OutlinePath {
			get {
				return (global::Windows.UI.Xaml.Shapes.Path) _OutlinePathSubject.ElementInstance;
			}
			set {
				_OutlinePathSubject.ElementInstance = value;
			}
		}
		
		private global::Windows.UI.Xaml.Media.ArcSegment BarArcPart {
			get {
				return (global::Windows.UI.Xaml.Media.ArcSegment) _BarArcPartSubject.ElementInstance;
			}
			set {
				_BarArcPartSubject.ElementInstance = value;
			}
		}
		
		private global::Windows.UI.Xaml.Media.PathFigure BarFigurePart {
			get {
				return (global::Windows.UI.Xaml.Media.PathFigure) _BarFigurePartSubject.ElementInstance;
			}
			set {
				_BarFigurePartSubject.ElementInstance = value;
			}
		}
		
		private global::Windows.UI.Xaml.Shapes.Path BarPath {
			get {
				return (global::Windows.UI.Xaml.Shapes.Path) _BarPathSubject.ElementInstance;
			}
			set {
				_BarPathSubject.ElementInstance = value;
			}
		}
		
		/// <summary>
		/// These subjects are created once per instance and never reassigned; only their
		/// ElementInstance changes, so a holder of a subject reads the parts from the most recent
		/// Build.
		/// </summary>
		private readonly global::Windows.UI.Xaml.Data.ElementNameSubject _OutlineArcPartSubject = new global::Windows.UI.Xaml.Data.ElementNameSubject ();
		private readonly global::Windows.UI.Xaml.Data.ElementNameSubject _OutlineFigurePartSubject = new global::Windows.UI.Xaml.Data.ElementNameSubject ();
		private readonly global::Windows.UI.Xaml.Data.ElementNameSubject _OutlinePathSubject = new global::Windows.UI.Xaml.Data.ElementNameSubject ();
		private readonly global::Windows.UI.Xaml.Data.ElementNameSubject _BarArcPartSubject = new global::Windows.UI.Xaml.Data.ElementNameSubject ();
		private readonly global::Windows.UI.Xaml.Data.ElementNameSubject _BarFigurePartSubject = new global::Windows.UI.Xaml.Data.ElementNameSubject ();
		private readonly global::Windows.UI.Xaml.Data.ElementNameSubject _BarPathSubject = new global::Windows.UI.Xaml.Data.ElementNameSubject ();
	}
}
