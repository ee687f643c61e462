/*
 * Builds the same radial progress bar tree as its companion template, differing only in a 4 by 4
 * centre square instead of 6 by 6. A Grid receives an outline ring path, a bar arc path and the
 * square, styled through bindings to the templated parent's Outline, Foreground, Thickness and
 * Background. Every named arc segment, path figure and path is registered in one NameScope and
 * also stored in a private property backed by an ElementNameSubject. The scope is then attached to
 * the Grid, which is returned.
 */
namespace LearnEnglish.__Resources {
	/// <summary>
	/// Repeated Build calls on one instance replace all six stored parts with the newest objects.
	/// </summary>
	internal class _RadialProgressBar_045ce97f2f403cd1df998e5dfbb0615a_RadialProgressBarRDSC1 {
		
		/// <summary>
		/// Each call creates a fresh tree and returns the root Grid as an Android view.
		/// </summary>
		public global::Android.Views.View Build ()
		{
		// All registered names share this one scope, so both rings' arc, figure and path parts
		// resolve from the same root.
		var __nameScope_0 = new global::Windows.UI.Xaml.NameScope ();
		var __element_1 = new global::Windows.UI.Xaml.Controls.Grid ();
		var _0 = __element_1.Children;
		// Outline ring with a transparent Fill so only its stroke shows; the Name set here equals
		// the name registered for it below.
		var __element_2 = new global::Windows.UI.Xaml.Shapes.Path () {
			Name = "OutlinePath",
			Fill = global::Windows.UI.Xaml.SolidColorBrushHelper.Transparent,
			StrokeDashCap = global::Windows.UI.Xaml.Media.PenLineCap.Flat
		};
		__element_2.Data = new global::Windows.UI.Xaml.Media.PathGeometry () {
			Figures = new global::Windows.UI.Xaml.Media.PathFigureCollection () {
			// Start point, Point and Size stay at their defaults in this method, so only the
			// large-arc flag and clockwise sweep are fixed for each ring.
			global::RadialProgressBar_045ce97f2f403cd1df998e5dfbb0615aXamlApplyExtensions.RadialProgressBar_045ce97f2f403cd1df998e5dfbb0615a_XamlApply (new global::Windows.UI.Xaml.Media.PathFigure () {
			Segments = new global::Windows.UI.Xaml.Media.PathSegmentCollection () {
			global::RadialProgressBar_045ce97f2f403cd1df998e5dfbb0615aXamlApplyExtensions.RadialProgressBar_045ce97f2f403cd1df998e5dfbb0615a_XamlApply (new global::Windows.UI.Xaml.Media.ArcSegment () {
			// Large arc for the outline, while the bar arc below uses false; apart from this flag
			// the two geometries are built alike.
			IsLargeArc = true,
			SweepDirection = global::Windows.UI.Xaml.Media.SweepDirection.Clockwise
		}, c10 => {
				// The segment is registered before it is stored, so the name scope and
				// OutlineArcPart hold the same object.
				__nameScope_0.RegisterName("OutlineArcPart", c10);
				OutlineArcPart = c10;
			}
			),}
		}, c11 => {
				__nameScope_0.RegisterName("OutlineFigurePart", c11);
				OutlineFigurePart = c11;
			}
			),}
		};
		// Added first, so the outline is drawn under the bar and the centre square added after it.
		_0.Add (global::RadialProgressBar_045ce97f2f403cd1df998e5dfbb0615aXamlApplyExtensions.RadialProgressBar_045ce97f2f403cd1df998e5dfbb0615a_XamlApply (__element_2, c13 => {
				__nameScope_0.RegisterName("OutlinePath", c13);
				OutlinePath = c13;
				// Outline colour and Thickness come from the templated parent, so changes there
				// restyle the ring.
				c13.SetBinding(global::Windows.UI.Xaml.Shapes.Shape.StrokeProperty, new global::Windows.UI.Xaml.Data.Binding {
					Path = new global::Windows.UI.Xaml.PropertyPath ("Outline"),
					RelativeSource = new global::Windows.UI.Xaml.Data.RelativeSource (global::Windows.UI.Xaml.Data.RelativeSourceMode.TemplatedParent)
				});
				c13.SetBinding(global::Windows.UI.Xaml.Shapes.Shape.StrokeThicknessProperty, new global::Windows.UI.Xaml.Data.Binding {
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
		}, c14 => {
				__nameScope_0.RegisterName("BarArcPart", c14);
				BarArcPart = c14;
			}
			),}
		}, c15 => {
				__nameScope_0.RegisterName("BarFigurePart", c15);
				BarFigurePart = c15;
			}
			),}
		};
		// Bar path added second, drawn over the outline; it strokes with Foreground and shares the
		// Thickness binding, so both rings are equally wide.
		_30.Add (global::RadialProgressBar_045ce97f2f403cd1df998e5dfbb0615aXamlApplyExtensions.RadialProgressBar_045ce97f2f403cd1df998e5dfbb0615a_XamlApply (__element_3, c17 => {
				__nameScope_0.RegisterName("BarPath", c17);
				BarPath = c17;
				c17.SetBinding(global::Windows.UI.Xaml.Shapes.Shape.StrokeProperty, new global::Windows.UI.Xaml.Data.Binding {
					Path = new global::Windows.UI.Xaml.PropertyPath ("Foreground"),
					RelativeSource = new global::Windows.UI.Xaml.Data.RelativeSource (global::Windows.UI.Xaml.Data.RelativeSourceMode.TemplatedParent)
				});
				c17.SetBinding(global::Windows.UI.Xaml.Shapes.Shape.StrokeThicknessProperty, new global::Windows.UI.Xaml.Data.Binding {
					Path = new global::Windows.UI.Xaml.PropertyPath ("Thickness"),
					RelativeSource = new global::Windows.UI.Xaml.Data.RelativeSource (global::Windows.UI.Xaml.Data.RelativeSourceMode.TemplatedParent)
				});
			}
			));
		var _58 = __element_1.Children;
		// Centre square of 4 by 4 aligned to the Grid's middle; its Fill is bound to Foreground
		// like the bar stroke.
		var __element_4 = new global::Windows.UI.Xaml.Shapes.Rectangle () {
			Width = 4D,
			Height = 4D,
			VerticalAlignment = global::Windows.UI.Xaml.VerticalAlignment.Center,
			HorizontalAlignment = global::Windows.UI.Xaml.HorizontalAlignment.Center
		};
		_58.Add (global::RadialProgressBar_045ce97f2f403cd1df998e5dfbb0615aXamlApplyExtensions.RadialProgressBar_045ce97f2f403cd1df998e5dfbb0615a_XamlApply (__element_4, c18 => {
				c18.SetBinding(global::Windows.UI.Xaml.Shapes.Shape.FillProperty, new global::Windows.UI.Xaml.Data.Binding {
					Path = new global::Windows.UI.Xaml.PropertyPath ("Foreground"),
					RelativeSource = new global::Windows.UI.Xaml.Data.RelativeSource (global::Windows.UI.Xaml.Data.RelativeSourceMode.TemplatedParent)
				});
			}
			));
		// Binds the root Grid's Background after its three children exist; the object passed back
		// here is what Build returns.
		var _59 = global::RadialProgressBar_045ce97f2f403cd1df998e5dfbb0615aXamlApplyExtensions.RadialProgressBar_045ce97f2f403cd1df998e5dfbb0615a_XamlApply (__element_1, c19 => {
				c19.SetBinding(global::Windows.UI.Xaml.FrameworkElement.BackgroundProperty, new global::Windows.UI.Xaml.Data.Binding {
					Path = new global::Windows.UI.Xaml.PropertyPath ("Background"),
					RelativeSource = new global::Windows.UI.Xaml.Data.RelativeSource (global::Windows.UI.Xaml.Data.RelativeSourceMode.TemplatedParent)
				});
			}
			);
		// Attaches the shared scope to the returned Grid so the names registered above belong to
		// it; a null root skips this step.
		if (_59 != null) {
			global::Windows.UI.Xaml.NameScope.SetNameScope (_59, __nameScope_0);
		}
		return _59;
		}
		
		/// <summary>
		/// Each getter casts what its subject holds, so an object of another type stored there
		/// would make the getter throw InvalidCastException.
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
		/// Each subject is created with the instance and never replaced; only ElementInstance
		/// changes, so a holder of the subject sees the parts from the latest Build.
		/// </summary>
		private readonly global::Windows.UI.Xaml.Data.ElementNameSubject _OutlineArcPartSubject = new global::Windows.UI.Xaml.Data.ElementNameSubject ();
		private readonly global::Windows.UI.Xaml.Data.ElementNameSubject _OutlineFigurePartSubject = new global::Windows.UI.Xaml.Data.ElementNameSubject ();
		private readonly global::Windows.UI.Xaml.Data.ElementNameSubject _OutlinePathSubject = new global::Windows.UI.Xaml.Data.ElementNameSubject ();
		private readonly global::Windows.UI.Xaml.Data.ElementNameSubject _BarArcPartSubject = new global::Windows.UI.Xaml.Data.ElementNameSubject ();
		private readonly global::Windows.UI.Xaml.Data.ElementNameSubject _BarFigurePartSubject = new global::Windows.UI.Xaml.Data.ElementNameSubject ();
		private readonly global::Windows.UI.Xaml.Data.ElementNameSubject _BarPathSubject = new global::Windows.UI.Xaml.Data.ElementNameSubject ();
	}
}
