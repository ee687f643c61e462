/*
 * Builds, on each call, a new Path shape holding five closed figures in a 20 by 20 box and returns
 * it as an Android view. It follows the same steps as the other icon builder above. The geometry
 * and Uniform stretch come first, then four bindings to the templated parent, then a fresh name
 * scope attached to the element the apply helper returns. Apart from the geometry and local names,
 * the two builders match, so a change to their binding or scope handling applies to both.
 */
using System.IO;
using System.Xml.XPath;
using System.Runtime.CompilerServices;
using System.Windows.Markup;
using Windows.UI.Xaml;
using Windows.UI.Xaml.Automation;
using Windows.UI.Xaml.Automation.Peers;
using Windows.UI.Xaml.Controls;
using Windows.UI.Xaml.Controls.Primitives;
using Windows.UI.Xaml.Data;
using Windows.UI.Xaml.Input;
using Windows.UI.Xaml.Media;
using Windows.UI.Xaml.Media.Animation;
using Uno;
using Uno.Disposables;
using Uno.Extensions;
using Uno.Collections;
using E = Uno.UI.ResourceResolver;

namespace LearnEnglish.__Resources
{
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("uno-bootstrap", null)]
	internal class _Icons_39aedf1fa971723a6da0b88b1f4f4b52_IconsRDSC32
	{
		/// <summary>
		/// Like the other builder, this returns a new, uncached view per call. The class has no
		/// fields, so calls share nothing.
		/// </summary>
		public global::Android.Views.View Build()
		{
			var ns = new global::Windows.UI.Xaml.NameScope();
			var nameScope2 = ns;
			// The Path is the only element. Its Uniform stretch scales the 0 to 20 geometry to the
			// laid-out size and keeps the aspect ratio.
			var rootInstance = new global::Windows.UI.Xaml.Shapes.Path();
			{
				((global::Windows.UI.Xaml.Shapes.Path)rootInstance).Stretch = global::Windows.UI.Xaml.Media.Stretch.Uniform;
				((global::Windows.UI.Xaml.Shapes.Path)rootInstance).Data = (global::Windows.UI.Xaml.Media.Geometry)(global::Uno.Media.GeometryHelper.Build(ctx =>
				{
					ctx.BeginFigure(new global::Windows.Foundation.Point(10.001, 15.217), true, false);
					ctx.BezierTo(new global::Windows.Foundation.Point(10.001, 15.218), new global::Windows.Foundation.Point(10.001, 15.218), new global::Windows.Foundation.Point(10.001, 15.218), true, false);
					ctx.LineTo(new global::Windows.Foundation.Point(10.435, 15.218), true, false);
					ctx.SetClosedState(true);
					// A loop of radius about 0.87 around (10.001, 15.218), spanning y 14.348 to
					// 16.087. It is made of four quarter curves, built the same way as the loops
					// in the other builder.
					ctx.BeginFigure(new global::Windows.Foundation.Point(10.001, 14.348), true, false);
					ctx.BezierTo(new global::Windows.Foundation.Point(10.48, 14.348), new global::Windows.Foundation.Point(10.87, 14.739), new global::Windows.Foundation.Point(10.87, 15.218), true, false);
					ctx.BezierTo(new global::Windows.Foundation.Point(10.87, 15.697), new global::Windows.Foundation.Point(10.48, 16.087), new global::Windows.Foundation.Point(10.001, 16.087), true, false);
					ctx.BezierTo(new global::Windows.Foundation.Point(9.521, 16.087), new global::Windows.Foundation.Point(9.131, 15.697), new global::Windows.Foundation.Point(9.131, 15.218), true, false);
					ctx.BezierTo(new global::Windows.Foundation.Point(9.131, 14.739), new global::Windows.Foundation.Point(9.521, 14.348), new global::Windows.Foundation.Point(10.001, 14.348), true, false);
					ctx.SetClosedState(true);
					// A curved band of fixed width. An outer arc of radius about 3.04 around
					// (10.001, 7.826) (7.826 minus 4.783) leads to a stem running down to y 13.044
					// between x 9.566 and 10.435. An inner arc of radius about 2.17 comes back to
					// the left.
					ctx.BeginFigure(new global::Windows.Foundation.Point(10.001, 4.783), true, false);
					ctx.BezierTo(new global::Windows.Foundation.Point(11.679, 4.783), new global::Windows.Foundation.Point(13.043, 6.149), new global::Windows.Foundation.Point(13.043, 7.826), true, false);
					ctx.BezierTo(new global::Windows.Foundation.Point(13.043, 9.357), new global::Windows.Foundation.Point(11.908, 10.628), new global::Windows.Foundation.Point(10.435, 10.839), true, false);
					ctx.LineTo(new global::Windows.Foundation.Point(10.435, 13.044), true, false);
					// These two curves form the half-round bottom end of the stem, radius about
					// 0.435, passing through (10.001, 13.479).
					ctx.BezierTo(new global::Windows.Foundation.Point(10.435, 13.284), new global::Windows.Foundation.Point(10.241, 13.479), new global::Windows.Foundation.Point(10.001, 13.479), true, false);
					ctx.BezierTo(new global::Windows.Foundation.Point(9.76, 13.479), new global::Windows.Foundation.Point(9.566, 13.284), new global::Windows.Foundation.Point(9.566, 13.044), true, false);
					ctx.LineTo(new global::Windows.Foundation.Point(9.566, 10.435), true, false);
					ctx.BezierTo(new global::Windows.Foundation.Point(9.566, 10.195), new global::Windows.Foundation.Point(9.76, 10), new global::Windows.Foundation.Point(10.001, 10), true, false);
					ctx.BezierTo(new global::Windows.Foundation.Point(11.199, 10), new global::Windows.Foundation.Point(12.174, 9.025), new global::Windows.Foundation.Point(12.174, 7.826), true, false);
					ctx.BezierTo(new global::Windows.Foundation.Point(12.174, 6.628), new global::Windows.Foundation.Point(11.199, 5.653), new global::Windows.Foundation.Point(10.001, 5.653), true, false);
					ctx.BezierTo(new global::Windows.Foundation.Point(8.801, 5.653), new global::Windows.Foundation.Point(7.827, 6.628), new global::Windows.Foundation.Point(7.827, 7.826), true, false);
					// These two curves form the half-round left end of the band, passing through
					// (7.392, 8.262), before the outer arc returns to the start at (10.001,
					// 4.783).
					ctx.BezierTo(new global::Windows.Foundation.Point(7.827, 8.067), new global::Windows.Foundation.Point(7.632, 8.262), new global::Windows.Foundation.Point(7.392, 8.262), true, false);
					ctx.BezierTo(new global::Windows.Foundation.Point(7.152, 8.262), new global::Windows.Foundation.Point(6.958, 8.067), new global::Windows.Foundation.Point(6.958, 7.826), true, false);
					ctx.BezierTo(new global::Windows.Foundation.Point(6.958, 6.149), new global::Windows.Foundation.Point(8.322, 4.783), new global::Windows.Foundation.Point(10.001, 4.783), true, false);
					ctx.SetClosedState(true);
					// A circle of radius 9.13 centred on (10, 10), spanning 0.87 to 19.13 on each
					// axis.
					ctx.BeginFigure(new global::Windows.Foundation.Point(10, 0.869), true, false);
					ctx.BezierTo(new global::Windows.Foundation.Point(4.965, 0.869), new global::Windows.Foundation.Point(0.87, 4.965), new global::Windows.Foundation.Point(0.87, 10), true, false);
					ctx.BezierTo(new global::Windows.Foundation.Point(0.87, 15.034), new global::Windows.Foundation.Point(4.965, 19.13), new global::Windows.Foundation.Point(10, 19.13), true, false);
					ctx.BezierTo(new global::Windows.Foundation.Point(15.034, 19.13), new global::Windows.Foundation.Point(19.13, 15.034), new global::Windows.Foundation.Point(19.13, 10), true, false);
					ctx.BezierTo(new global::Windows.Foundation.Point(19.13, 4.965), new global::Windows.Foundation.Point(15.034, 0.869), new global::Windows.Foundation.Point(10, 0.869), true, false);
					ctx.SetClosedState(true);
					// A circle of radius 10 that touches all four edges of the box. Together with
					// the previous circle it outlines a ring 0.87 wide, the same width as the band
					// above (13.043 minus 12.174).
					ctx.BeginFigure(new global::Windows.Foundation.Point(10, 0), true, false);
					ctx.BezierTo(new global::Windows.Foundation.Point(15.514, 0), new global::Windows.Foundation.Point(20, 4.485), new global::Windows.Foundation.Point(20, 10), true, false);
					ctx.BezierTo(new global::Windows.Foundation.Point(20, 15.514), new global::Windows.Foundation.Point(15.514, 20), new global::Windows.Foundation.Point(10, 20), true, false);
					ctx.BezierTo(new global::Windows.Foundation.Point(4.486, 20), new global::Windows.Foundation.Point(0, 15.514), new global::Windows.Foundation.Point(0, 10), true, false);
					ctx.BezierTo(new global::Windows.Foundation.Point(0, 4.485), new global::Windows.Foundation.Point(4.486, 0), new global::Windows.Foundation.Point(10, 0), true, false);
					// Closes the outer circle and ends the lambda. The result of
					// GeometryHelper.Build, cast to Geometry, becomes Data.
					ctx.SetClosedState(true);
				}));
				// Applies the same four TemplatedParent bindings as the other builder: Fill from
				// Foreground, Width from Width, and the alignments from the content alignments.
				// Height stays unbound, and the BindableView cast throws if the Path is not one.
				var containedElement_rootInstance34 = global::Icons_39aedf1fa971723a6da0b88b1f4f4b52XamlApplyExtensions.Icons_39aedf1fa971723a6da0b88b1f4f4b52_XamlApply(rootInstance, (@__that) =>
				{
					{
						((global::Uno.UI.Controls.BindableView)@__that)
						.SetBinding(
							global::Windows.UI.Xaml.Shapes.Shape.FillProperty, new global::Windows.UI.Xaml.Data.Binding
							{ Path = "Foreground", RelativeSource = new global::Windows.UI.Xaml.Data.RelativeSource {Mode = global::Windows.UI.Xaml.Data.RelativeSourceMode.TemplatedParent}}
						)
						;
					}
					{
						((global::Uno.UI.Controls.BindableView)@__that)
						.SetBinding(
							global::Windows.UI.Xaml.FrameworkElement.WidthProperty, new global::Windows.UI.Xaml.Data.Binding
							{ Path = "Width", RelativeSource = new global::Windows.UI.Xaml.Data.RelativeSource {Mode = global::Windows.UI.Xaml.Data.RelativeSourceMode.TemplatedParent}}
						)
						;
					}
					{
						((global::Uno.UI.Controls.BindableView)@__that)
						.SetBinding(
							global::Windows.UI.Xaml.FrameworkElement.VerticalAlignmentProperty, new global::Windows.UI.Xaml.Data.Binding
							{ Path = "VerticalContentAlignment", RelativeSource = new global::Windows.UI.Xaml.Data.RelativeSource {Mode = global::Windows.UI.Xaml.Data.RelativeSourceMode.TemplatedParent}}
						)
						;
					}
					{
						((global::Uno.UI.Controls.BindableView)@__that)
						.SetBinding(
							global::Windows.UI.Xaml.FrameworkElement.HorizontalAlignmentProperty, new global::Windows.UI.Xaml.Data.Binding
							{ Path = "HorizontalContentAlignment", RelativeSource = new global::Windows.UI.Xaml.Data.RelativeSource {Mode = global::Windows.UI.Xaml.Data.RelativeSourceMode.TemplatedParent}}
						)
						;
					}
				}
				);
				global::Windows.UI.Xaml.DependencyObject instance33 = containedElement_rootInstance34;
				// A null helper result skips attaching the scope, and the Path is still returned
				// below.
				if (instance33 != null)
				{
					// Attaches the per-call scope created at the start of Build to the helper's
					// result.
					global::Windows.UI.Xaml.NameScope.SetNameScope(instance33, nameScope2);
				}
			}
			// Returns the Path itself, not the helper's result, cast to the Android view type.
			return (global::Android.Views.View)rootInstance;
		}
	}
}
