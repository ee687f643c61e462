/*
 * Builds the view tree for a radial progress bar and returns it as an Android view. Two Paths
 * share one Grid: a thin outline drawn from a large arc, and a bar drawn on top of it from a small
 * arc, each made of one figure with one ArcSegment. Each arc, figure and path is registered under
 * a name in a NameScope and stored in a private property backed by an ElementNameSubject, so the
 * instance keeps references to the parts. Colours and the bar thickness come from TemplatedParent
 * bindings, while the arcs' points and sizes are not set here.
 */
namespace LearnEnglish.__Resources
{
	using global::System;
	using global::System.Collections.Generic;
	using global::System.Linq;
	using global::Windows.UI.Xaml;
	using global::Windows.UI.Xaml.Controls;
	using global::Windows.UI.Xaml.Media;
	using global::Windows.UI.Xaml.Shapes;
	using global::Windows.UI.Xaml.Data;
	using global::LearnEnglish;


	internal class _RadialProgressBar_045ce97f2f403cd1df998e5dfbb0615a_RadialProgressBarRDSC2
	{
		/// <summary>
		/// The NameScope is a local that the registration lambdas capture; it is attached to the
		/// root only after the whole tree has been built.
		/// </summary>
		public   global::Android.Views.View Build()
		{
			var nameScope = new global::Windows.UI.Xaml.NameScope();
			// The root Grid copies the templated control's Background, so the area behind both
			// arcs is painted by that control's setting.
			var result = global::LearnEnglish.__Resources.RadialProgressBar_045ce97f2f403cd1df998e5dfbb0615aXamlApplyExtensions.RadialProgressBar_045ce97f2f403cd1df998e5dfbb0615a_XamlApply(
				new global::Windows.UI.Xaml.Controls.Grid()
				{
					Children = {
						global::LearnEnglish.__Resources.RadialProgressBar_045ce97f2f403cd1df998e5dfbb0615aXamlApplyExtensions.RadialProgressBar_045ce97f2f403cd1df998e5dfbb0615a_XamlApply(
							new global::Windows.UI.Xaml.Shapes.Path(){
								// The outline's stroke thickness is fixed at 1, unlike the bar,
								// whose thickness follows the templated control.
								Name = "OutlinePath",
								Fill = global::Windows.UI.Xaml.SolidColorBrushHelper.Transparent,
								StrokeThickness = 1d,
								StrokeDashCap = global::Windows.UI.Xaml.Media.PenLineCap.Flat,
								Data = new global::Windows.UI.Xaml.Media.PathGeometry(){
									Figures = new global::Windows.UI.Xaml.Media.PathFigureCollection() {
										global::LearnEnglish.__Resources.RadialProgressBar_045ce97f2f403cd1df998e5dfbb0615aXamlApplyExtensions.RadialProgressBar_045ce97f2f403cd1df998e5dfbb0615a_XamlApply(
											new global::Windows.UI.Xaml.Media.PathFigure(){
												Segments = new global::Windows.UI.Xaml.Media.PathSegmentCollection() {
													global::LearnEnglish.__Resources.RadialProgressBar_045ce97f2f403cd1df998e5dfbb0615aXamlApplyExtensions.RadialProgressBar_045ce97f2f403cd1df998e5dfbb0615a_XamlApply(
														new global::Windows.UI.Xaml.Media.ArcSegment() {
															// IsLargeArc true makes this segment take the longer
															// of the two possible arcs between its start and end
															// points.
															IsLargeArc = true,
															SweepDirection = global::Windows.UI.Xaml.Media.SweepDirection.Clockwise
														},
														new global::LearnEnglish.__Resources.RadialProgressBar_045ce97f2f403cd1df998e5dfbb0615aXamlApplyExtensions.XamlApplyHandler0(c =>{
															// Each part is registered in the scope and also
															// stored in its property, so it can be found by name
															// or reached through the property.
															nameScope.RegisterName("OutlineArcPart", c);
															OutlineArcPart = c;
														}))
												}
											},
											new global::LearnEnglish.__Resources.RadialProgressBar_045ce97f2f403cd1df998e5dfbb0615aXamlApplyExtensions.XamlApplyHandler1(c =>{
												nameScope.RegisterName("OutlineFigurePart", c);
												OutlineFigurePart = c;
											}))
									}
								}
							},
							new global::LearnEnglish.__Resources.RadialProgressBar_045ce97f2f403cd1df998e5dfbb0615aXamlApplyExtensions.XamlApplyHandler3(__child => {
								nameScope.RegisterName("OutlinePath", __child);
								OutlinePath = __child;
								((global::Uno.UI.Controls.BindableView)__child).SetBinding(global::Windows.UI.Xaml.Shapes.Shape.StrokeProperty, new global::Windows.UI.Xaml.Data.Binding() {
									// The outline colour follows the templated control's Outline
									// property, separate from the Foreground used by the bar.
									Path = "Outline",
									RelativeSource = new global::Windows.UI.Xaml.Data.RelativeSource() {
										Mode = global::Windows.UI.Xaml.Data.RelativeSourceMode.TemplatedParent
									}
								});
							})),
						global::LearnEnglish.__Resources.RadialProgressBar_045ce97f2f403cd1df998e5dfbb0615aXamlApplyExtensions.RadialProgressBar_045ce97f2f403cd1df998e5dfbb0615a_XamlApply(
							new global::Windows.UI.Xaml.Shapes.Path(){
								// As the second child of the Grid, the bar is drawn over the
								// outline, and its 0.75 opacity lets the outline show through it.
								Name = "BarPath",
								Fill = global::Windows.UI.Xaml.SolidColorBrushHelper.Transparent,
								StrokeDashCap = global::Windows.UI.Xaml.Media.PenLineCap.Flat,
								Opacity = 0.75,
								Data = new global::Windows.UI.Xaml.Media.PathGeometry(){
									Figures = new global::Windows.UI.Xaml.Media.PathFigureCollection() {
										global::LearnEnglish.__Resources.RadialProgressBar_045ce97f2f403cd1df998e5dfbb0615aXamlApplyExtensions.RadialProgressBar_045ce97f2f403cd1df998e5dfbb0615a_XamlApply(
											new global::Windows.UI.Xaml.Media.PathFigure(){
												Segments = new global::Windows.UI.Xaml.Media.PathSegmentCollection() {
													global::LearnEnglish.__Resources.RadialProgressBar_045ce97f2f403cd1df998e5dfbb0615aXamlApplyExtensions.RadialProgressBar_045ce97f2f403cd1df998e5dfbb0615a_XamlApply(
														new global::Windows.UI.Xaml.Media.ArcSegment() {
															// IsLargeArc false makes this segment take the
															// shorter of the two possible arcs between its
															// endpoints, the opposite of the outline's arc.
															IsLargeArc = false,
															SweepDirection = global::Windows.UI.Xaml.Media.SweepDirection.Clockwise
														},
														new global::LearnEnglish.__Resources.RadialProgressBar_045ce97f2f403cd1df998e5dfbb0615aXamlApplyExtensions.XamlApplyHandler0(c =>{
															nameScope.RegisterName("BarArcPart", c);
															BarArcPart = c;
														}))
												}
											},
											new global::LearnEnglish.__Resources.RadialProgressBar_045ce97f2f403cd1df998e5dfbb0615aXamlApplyExtensions.XamlApplyHandler1(c =>{
												nameScope.RegisterName("BarFigurePart", c);
												BarFigurePart = c;
											}))
									}
								}
							},
							new global::LearnEnglish.__Resources.RadialProgressBar_045ce97f2f403cd1df998e5dfbb0615aXamlApplyExtensions.XamlApplyHandler3(__child => {
								nameScope.RegisterName("BarPath", __child);
								BarPath = __child;
								((global::Uno.UI.Controls.BindableView)__child).SetBinding(global::Windows.UI.Xaml.Shapes.Shape.StrokeProperty, new global::Windows.UI.Xaml.Data.Binding() {
									Path = "Foreground",
									RelativeSource = new global::Windows.UI.Xaml.Data.RelativeSource() {
										Mode = global::Windows.UI.Xaml.Data.RelativeSourceMode.TemplatedParent
									}
								});
								((global::Uno.UI.Controls.BindableView)__child).SetBinding(global::Windows.UI.Xaml.Shapes.Shape.StrokeThicknessProperty, new global::Windows.UI.Xaml.Data.Binding() {
									// The bar's stroke width is bound to the templated control's
									// Thickness property instead of being fixed like the
									// outline's.
									Path = "Thickness",
									RelativeSource = new global::Windows.UI.Xaml.Data.RelativeSource() {
										Mode = global::Windows.UI.Xaml.Data.RelativeSourceMode.TemplatedParent
									}
								});
							}))
					}
				},
				new global::LearnEnglish.__Resources.RadialProgressBar_045ce97f2f403cd1df998e5dfbb0615aXamlApplyExtensions.XamlApplyHandler5(c =>{
					((global::Uno.UI.Controls.BindableView)c).SetBinding(global::Windows.UI.Xaml.FrameworkElement.BackgroundProperty, new global::Windows.UI.Xaml.Data.Binding() {
						Path = "Background",
						RelativeSource = new global::Windows.UI.Xaml.Data.RelativeSource() {
							Mode = global::Windows.UI.Xaml.Data.RelativeSourceMode.TemplatedParent
						}
					});
				}));
			// The scope is set on the root after every RegisterName call, so the scope it gets
			// already holds all six names.
			var nameScopeOwner = result as global::Windows.UI.Xaml.DependencyObject;
			if(nameScopeOwner != null)
			{
				global::Windows.UI.Xaml.NameScope.SetNameScope(nameScopeOwner, nameScope);
			}
			return result;
		}

		/// <summary>
		/// These six properties store the parts through their ElementNameSubject fields; each
		/// getter casts the stored instance back to the part's type, and calling Build again on the
		/// same instance replaces the stored references with the newest tree's parts.
		/// </summary>
		private global::Windows.UI.Xaml.Media.ArcSegment OutlineArcPart
		{
			get
			{
				return (global::Windows.UI.Xaml.Media.ArcSegment)_OutlineArcPartSubject.ElementInstance;
			}
			set
			{
				_OutlineArcPartSubject.ElementInstance = value;
			}
		}
		private global::Windows.UI.Xaml.Media.PathFigure OutlineFigurePart
		{
			get
			{
				return (global::Windows.UI.Xaml.Media.PathFigure)_OutlineFigurePartSubject.ElementInstance;
			}
			set
			{
				_OutlineFigurePartSubject.ElementInstance = value;
			}
		}
		private global::Windows.UI.Xaml.Shapes.Path OutlinePath
		{
			get
			{
				return (global::Windows.UI.Xaml.Shapes.Path)_OutlinePathSubject.ElementInstance;
			}
			set
			{
				_OutlinePathSubject.ElementInstance = value;
			}
		}
		private global::Windows.UI.Xaml.Media.ArcSegment BarArcPart
		{
			get
			{
				return (global::Windows.UI.Xaml.Media.ArcSegment)_BarArcPartSubject.ElementInstance;
			}
			set
			{
				_BarArcPartSubject.ElementInstance = value;
			}
		}
		private global::Windows.UI.Xaml.Media.PathFigure BarFigurePart
		{
			get
			{
				return (global::Windows.UI.Xaml.Media.PathFigure)_BarFigurePartSubject.ElementInstance;
			}
			set
			{
				_BarFigurePartSubject.ElementInstance = value;
			}
		}
		private global::Windows.UI.Xaml.Shapes.Path BarPath
		{
			get
			{
				return (global::Windows.UI.Xaml.Shapes.Path)_BarPathSubject.ElementInstance;
			}
			set
			{
				_BarPathSubject.ElementInstance = value;
			}
		}
		/// <summary>
		/// One subject per named part is created with the instance, so the subjects exist before
		/// Build runs and assigns the parts to them.
		/// </summary>
		private global::Windows.UI.Xaml.Data.ElementNameSubject _OutlineArcPartSubject = new global::Windows.UI.Xaml.Data.ElementNameSubject();
		private global::Windows.UI.Xaml.Data.ElementNameSubject _OutlineFigurePartSubject = new global::Windows.UI.Xaml.Data.ElementNameSubject();
		private global::Windows.UI.Xaml.Data.ElementNameSubject _OutlinePathSubject = new global::Windows.UI.Xaml.Data.ElementNameSubject();
		private global::Windows.UI.Xaml.Data.ElementNameSubject _BarArcPartSubject = new global::Windows.UI.Xaml.Data.ElementNameSubject();
		private global::Windows.UI.Xaml.Data.ElementNameSubject _BarFigurePartSubject = new global::Windows.UI.Xaml.Data.ElementNameSubject();
		private global::Windows.UI.Xaml.Data.ElementNameSubject _BarPathSubject = new global::Windows.UI.Xaml.Data.ElementNameSubject();
	}
}
