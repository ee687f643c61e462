/*
 * Builds one vector icon as a Path whose outline is fixed in code and whose fill, width and
 * alignment come from its templated parent. Build creates a new name scope and Path and sets
 * uniform stretching. It records two figures through GeometryHelper.Build: a tall strip with a
 * V-shaped notch cut into its bottom edge, and an inset copy of that outline. It then passes the
 * Path to a XamlApply helper for the bindings and returns the helper's result, with the scope
 * attached, as an Android view.
 */
#pragma warning disable 105 // utilizing

using Uno.Extensions;
using Windows.UI.Xaml;
using Windows.UI.Xaml.Controls;
using Windows.UI.Xaml.Controls.Primitives;
using Windows.UI.Xaml.Data;
using Windows.UI.Xaml.Documents;
using Windows.UI.Xaml.Input;
using Windows.UI.Xaml.Media;
using Windows.UI.Text;
using Windows.UI.Xaml.Markup;
using Windows.UI.Xaml.Media.Animation;
using Windows.UI.Xaml.Media.Imaging;
using Windows.UI.Xaml.Navigation;
using Windows.UI.Xaml.Shapes;
using Microsoft.Extensions.Logging.Debug;
using Microsoft.Extensions.Logging.Filter;
using Microsoft.Extensions.Logging;

namespace LearnEnglish.__Resources
{
	/// <summary>
	/// No fields; every Build call creates a new Path and scope.
	/// </summary>
	internal class _Icons_39aedf1fa971723a6da0b88b1f4f4b52_IconsRDSC17
	{
		/// <summary>
		/// The Path is returned as an Android view, which the return statement accepts because on
		/// this target the Path is one.
		/// </summary>
		public global::Android.Views.View Build()
		{
			var __resourceScope = new global::Windows.UI.Xaml.NameScope();
			var _c17 = new Path();
						// Uniform stretch keeps the geometry's 9.687 by 21 proportions. Since the
						// width is bound to the parent's Width below, a parent 20 units wide gives
						// an icon about 43.36 units tall (20 × 21 / 9.687).
						_c17.Stretch = global::Windows.UI.Xaml.Media.Stretch.Uniform;
						_c17.Data = (global::Windows.UI.Xaml.Media.Geometry)(global::Uno.Media.GeometryHelper.Build((c) =>
						{

							// Inner outline inset about 0.889 units from the outer one: x 0.888 to
							// 8.798, y 0.889 to 19.483, with the notch tip at (4.843, 15.712). It
							// runs left along the bottom and up the left side, which is clockwise
							// on screen, opposite to the outer figure. Its inside is therefore
							// left empty and only a band about 0.89 units wide is filled.
							c.BeginFigure(new global::Windows.Foundation.Point((double)(8.798), (double)(19.483)), isFilled:(bool)(true), isFlattened:(bool)(false));
							c.LineTo(new global::Windows.Foundation.Point((double)(5.157), (double)(15.842)), isStroked:(bool)(true), isSmoothJoin:(bool)(false));
							c.BezierTo(new global::Windows.Foundation.Point((double)(5.07), (double)(15.755)), new global::Windows.Foundation.Point((double)(4.957), (double)(15.712)), new global::Windows.Foundation.Point((double)(4.843), (double)(15.712)), isStroked:(bool)(true), isSmoothJoin:(bool)(false));
							c.BezierTo(new global::Windows.Foundation.Point((double)(4.73), (double)(15.712)), new global::Windows.Foundation.Point((double)(4.616), (double)(15.755)), new global::Windows.Foundation.Point((double)(4.529), (double)(15.842)), isStroked:(bool)(true), isSmoothJoin:(bool)(false));
							c.LineTo(new global::Windows.Foundation.Point((double)(0.888), (double)(19.483)), isStroked:(bool)(true), isSmoothJoin:(bool)(false));
							c.LineTo(new global::Windows.Foundation.Point((double)(0.888), (double)(0.889)), isStroked:(bool)(true), isSmoothJoin:(bool)(false));
							c.LineTo(new global::Windows.Foundation.Point((double)(8.798), (double)(0.889)), isStroked:(bool)(true), isSmoothJoin:(bool)(false));
							c.SetClosedState((bool)(true));

							// The outer outline starts at the top-right corner, heads left along
							// the top and down the left side, so it runs counterclockwise on
							// screen. Its bottom notch rises from y 20.87 at the corners to a tip
							// at (4.843, 16.785). The small curves round the four corners with a
							// radius of about 0.444.
							c.BeginFigure(new global::Windows.Foundation.Point((double)(9.243), (double)(0)), isFilled:(bool)(true), isFlattened:(bool)(false));
							c.LineTo(new global::Windows.Foundation.Point((double)(0.444), (double)(0)), isStroked:(bool)(true), isSmoothJoin:(bool)(false));
							c.BezierTo(new global::Windows.Foundation.Point((double)(0.198), (double)(0)), new global::Windows.Foundation.Point((double)(0), (double)(0.199)), new global::Windows.Foundation.Point((double)(0), (double)(0.444)), isStroked:(bool)(true), isSmoothJoin:(bool)(false));
							c.LineTo(new global::Windows.Foundation.Point((double)(0), (double)(20.556)), isStroked:(bool)(true), isSmoothJoin:(bool)(false));
							c.BezierTo(new global::Windows.Foundation.Point((double)(0), (double)(20.735)), new global::Windows.Foundation.Point((double)(0.108), (double)(20.898)), new global::Windows.Foundation.Point((double)(0.274), (double)(20.966)), isStroked:(bool)(true), isSmoothJoin:(bool)(false));
							c.BezierTo(new global::Windows.Foundation.Point((double)(0.44), (double)(21.035)), new global::Windows.Foundation.Point((double)(0.631), (double)(20.997)), new global::Windows.Foundation.Point((double)(0.758), (double)(20.87)), isStroked:(bool)(true), isSmoothJoin:(bool)(false));
							c.LineTo(new global::Windows.Foundation.Point((double)(4.843), (double)(16.785)), isStroked:(bool)(true), isSmoothJoin:(bool)(false));
							c.LineTo(new global::Windows.Foundation.Point((double)(8.928), (double)(20.87)), isStroked:(bool)(true), isSmoothJoin:(bool)(false));
							c.BezierTo(new global::Windows.Foundation.Point((double)(9.013), (double)(20.955)), new global::Windows.Foundation.Point((double)(9.127), (double)(21)), new global::Windows.Foundation.Point((double)(9.243), (double)(21)), isStroked:(bool)(true), isSmoothJoin:(bool)(false));
							c.BezierTo(new global::Windows.Foundation.Point((double)(9.3), (double)(21)), new global::Windows.Foundation.Point((double)(9.358), (double)(20.989)), new global::Windows.Foundation.Point((double)(9.413), (double)(20.966)), isStroked:(bool)(true), isSmoothJoin:(bool)(false));
							c.BezierTo(new global::Windows.Foundation.Point((double)(9.579), (double)(20.898)), new global::Windows.Foundation.Point((double)(9.687), (double)(20.735)), new global::Windows.Foundation.Point((double)(9.687), (double)(20.556)), isStroked:(bool)(true), isSmoothJoin:(bool)(false));
							c.LineTo(new global::Windows.Foundation.Point((double)(9.687), (double)(0.444)), isStroked:(bool)(true), isSmoothJoin:(bool)(false));
							c.BezierTo(new global::Windows.Foundation.Point((double)(9.687), (double)(0.199)), new global::Windows.Foundation.Point((double)(9.488), (double)(0)), new global::Windows.Foundation.Point((double)(9.243), (double)(0)), isStroked:(bool)(true), isSmoothJoin:(bool)(false));
							// This figure is marked open, but its last curve ends exactly at the
							// start point (9.243, 0), so the outline still meets itself and the
							// enclosed area fills the same way.
							c.SetClosedState((bool)(false));
							return;
						}));
			_c17 = Icons_39aedf1fa971723a6da0b88b1f4f4b52XamlApplyExtensions.Icons_39aedf1fa971723a6da0b88b1f4f4b52_XamlApply((_c17), (global::Windows.UI.Xaml.Shapes.Path __that) =>
			{
				__that.SetBinding(global::Windows.UI.Xaml.Shapes.Shape.FillProperty, new global::Windows.UI.Xaml.Data.Binding{Path="Foreground",RelativeSource=new global::Windows.UI.Xaml.Data.RelativeSource(global::Windows.UI.Xaml.Data.RelativeSourceMode.TemplatedParent)});
				// Only this icon binds Width to the templated parent's Width; together with
				// uniform stretch, that makes the parent's Width set the icon's overall size.
				__that.SetBinding(global::Windows.UI.Xaml.FrameworkElement.WidthProperty, new global::Windows.UI.Xaml.Data.Binding{Path="Width",RelativeSource=new global::Windows.UI.Xaml.Data.RelativeSource(global::Windows.UI.Xaml.Data.RelativeSourceMode.TemplatedParent)});
				// Vertical and horizontal placement follow the templated parent's content
				// alignment properties.
				__that.SetBinding(global::Windows.UI.Xaml.FrameworkElement.VerticalAlignmentProperty, new global::Windows.UI.Xaml.Data.Binding{Path="VerticalContentAlignment",RelativeSource=new global::Windows.UI.Xaml.Data.RelativeSource(global::Windows.UI.Xaml.Data.RelativeSourceMode.TemplatedParent)});
				__that.SetBinding(global::Windows.UI.Xaml.FrameworkElement.HorizontalAlignmentProperty, new global::Windows.UI.Xaml.Data.Binding{Path="HorizontalContentAlignment",RelativeSource=new global::Windows.UI.Xaml.Data.RelativeSource(global::Windows.UI.Xaml.Data.RelativeSourceMode.TemplatedParent)});
			});
			global::Windows.UI.Xaml.DependencyObject topLevelControl = _c17;
			if (topLevelControl != null)
			{
				// The scope is attached to the helper's result, which is the same object Build
				// returns.
				Windows.UI.Xaml.NameScope.SetNameScope(topLevelControl, __resourceScope);
			}
			return _c17;
		}
	}
}
