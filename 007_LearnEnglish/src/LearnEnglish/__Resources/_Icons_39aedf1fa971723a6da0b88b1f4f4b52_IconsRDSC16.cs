/*
 * Builds one vector icon as a Path whose shape is fixed in code and whose colour and alignment
 * come from its templated parent. Build creates a new name scope and Path and sets uniform
 * stretching. It records four closed figures, two concentric circles and two concentric pointed
 * ovals, through GeometryHelper.Build, then passes the Path to a XamlApply helper that adds the
 * bindings. The helper's result gets the scope and is returned as an Android view.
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
	/// No fields; each Build call creates its own Path and name scope.
	/// </summary>
	internal class _Icons_39aedf1fa971723a6da0b88b1f4f4b52_IconsRDSC16
	{
		/// <summary>
		/// The Path is returned as an Android view, which the return statement accepts because on
		/// this target the Path is one.
		/// </summary>
		public global::Android.Views.View Build()
		{
			// A scope per call keeps names inside this icon separate from the page and from other
			// copies of the icon.
			var __resourceScope = new global::Windows.UI.Xaml.NameScope();
			var _c16 = new Path();
						// Uniform stretch keeps the proportions of the geometry, which spans
						// roughly 20 by 11.67 units. A slot 40 pixels wide therefore draws the
						// icon about 23.3 pixels tall.
						_c16.Stretch = global::Windows.UI.Xaml.Media.Stretch.Uniform;
						_c16.Data = (global::Windows.UI.Xaml.Media.Geometry)(global::Uno.Media.GeometryHelper.Build((c) =>
						{

							// Inner circle of radius 2.917 centred at (10, 5.833) (x 7.083 to
							// 12.917), traced from the top heading left, which is counterclockwise
							// on screen. The next figure, radius 3.75 and traced clockwise, runs
							// the opposite way, so only the 0.833-unit band between them is filled
							// under either fill rule.
							c.BeginFigure(new global::Windows.Foundation.Point((double)(10), (double)(2.9169996)), isFilled:(bool)(true), isFlattened:(bool)(false));
							c.BezierTo(new global::Windows.Foundation.Point((double)(8.392), (double)(2.9169997)), new global::Windows.Foundation.Point((double)(7.083), (double)(4.2249997)), new global::Windows.Foundation.Point((double)(7.0829999), (double)(5.8329997)), isStroked:(bool)(true), isSmoothJoin:(bool)(false));
							c.BezierTo(new global::Windows.Foundation.Point((double)(7.083), (double)(7.4409995)), new global::Windows.Foundation.Point((double)(8.392), (double)(8.7499995)), new global::Windows.Foundation.Point((double)(10), (double)(8.7499995)), isStroked:(bool)(true), isSmoothJoin:(bool)(false));
							c.BezierTo(new global::Windows.Foundation.Point((double)(11.608), (double)(8.7499995)), new global::Windows.Foundation.Point((double)(12.917), (double)(7.4409995)), new global::Windows.Foundation.Point((double)(12.917), (double)(5.8329997)), isStroked:(bool)(true), isSmoothJoin:(bool)(false));
							c.BezierTo(new global::Windows.Foundation.Point((double)(12.917), (double)(4.2249997)), new global::Windows.Foundation.Point((double)(11.608), (double)(2.9169997)), new global::Windows.Foundation.Point((double)(10), (double)(2.9169996)), isStroked:(bool)(true), isSmoothJoin:(bool)(false));
							c.SetClosedState((bool)(true));

							// Outer circle of the pair, x 6.25 to 13.75 and y 2.083 to 9.583,
							// traced from the top heading right.
							c.BeginFigure(new global::Windows.Foundation.Point((double)(10), (double)(2.0829998)), isFilled:(bool)(true), isFlattened:(bool)(false));
							c.BezierTo(new global::Windows.Foundation.Point((double)(12.068), (double)(2.0829997)), new global::Windows.Foundation.Point((double)(13.75), (double)(3.7649997)), new global::Windows.Foundation.Point((double)(13.75), (double)(5.8329997)), isStroked:(bool)(true), isSmoothJoin:(bool)(false));
							c.BezierTo(new global::Windows.Foundation.Point((double)(13.75), (double)(7.9009995)), new global::Windows.Foundation.Point((double)(12.068), (double)(9.5829997)), new global::Windows.Foundation.Point((double)(10), (double)(9.5829997)), isStroked:(bool)(true), isSmoothJoin:(bool)(false));
							c.BezierTo(new global::Windows.Foundation.Point((double)(7.932), (double)(9.5829997)), new global::Windows.Foundation.Point((double)(6.25), (double)(7.9009995)), new global::Windows.Foundation.Point((double)(6.25), (double)(5.8329997)), isStroked:(bool)(true), isSmoothJoin:(bool)(false));
							c.BezierTo(new global::Windows.Foundation.Point((double)(6.25), (double)(3.7649997)), new global::Windows.Foundation.Point((double)(7.932), (double)(2.0829997)), new global::Windows.Foundation.Point((double)(10), (double)(2.0829998)), isStroked:(bool)(true), isSmoothJoin:(bool)(false));
							c.SetClosedState((bool)(true));

							// Inner pointed oval with tips at x 0.962 and 19.038 on the line y
							// 5.833, top at y 0.833 and bottom at y 10.833. It is traced
							// counterclockwise, opposite to the figure that follows, so its inside
							// is empty and the two form a band 0.833 units thick at top and
							// bottom. The circles sit inside it at depth two and stay visible as a
							// ring.
							c.BeginFigure(new global::Windows.Foundation.Point((double)(10), (double)(0.83299983)), isFilled:(bool)(true), isFlattened:(bool)(false));
							c.BezierTo(new global::Windows.Foundation.Point((double)(5.627), (double)(0.83299971)), new global::Windows.Foundation.Point((double)(1.888), (double)(4.7739997)), new global::Windows.Foundation.Point((double)(0.96199989), (double)(5.8329997)), isStroked:(bool)(true), isSmoothJoin:(bool)(false));
							c.BezierTo(new global::Windows.Foundation.Point((double)(1.888), (double)(6.8919997)), new global::Windows.Foundation.Point((double)(5.627), (double)(10.833)), new global::Windows.Foundation.Point((double)(10), (double)(10.833)), isStroked:(bool)(true), isSmoothJoin:(bool)(false));
							c.BezierTo(new global::Windows.Foundation.Point((double)(14.373), (double)(10.833)), new global::Windows.Foundation.Point((double)(18.112), (double)(6.8919997)), new global::Windows.Foundation.Point((double)(19.038), (double)(5.8329997)), isStroked:(bool)(true), isSmoothJoin:(bool)(false));
							c.BezierTo(new global::Windows.Foundation.Point((double)(18.112), (double)(4.7739997)), new global::Windows.Foundation.Point((double)(14.373), (double)(0.83299971)), new global::Windows.Foundation.Point((double)(10), (double)(0.83299983)), isStroked:(bool)(true), isSmoothJoin:(bool)(false));
							c.SetClosedState((bool)(true));

							// Outer pointed oval, top at y 0 and bottom at y 11.666, traced
							// clockwise. Each tip is rounded by a short curve whose control points
							// sit at x -0.03 and 20.03, just beyond the end points at 0.09 and
							// 19.91.
							c.BeginFigure(new global::Windows.Foundation.Point((double)(10), (double)(0)), isFilled:(bool)(true), isFlattened:(bool)(false));
							c.BezierTo(new global::Windows.Foundation.Point((double)(15.432), (double)(-2.3841858e-07)), new global::Windows.Foundation.Point((double)(19.729), (double)(5.3469996)), new global::Windows.Foundation.Point((double)(19.91), (double)(5.5739999)), isStroked:(bool)(true), isSmoothJoin:(bool)(false));
							c.BezierTo(new global::Windows.Foundation.Point((double)(20.03), (double)(5.7259996)), new global::Windows.Foundation.Point((double)(20.03), (double)(5.9399998)), new global::Windows.Foundation.Point((double)(19.91), (double)(6.0919995)), isStroked:(bool)(true), isSmoothJoin:(bool)(false));
							c.BezierTo(new global::Windows.Foundation.Point((double)(19.729), (double)(6.3189998)), new global::Windows.Foundation.Point((double)(15.432), (double)(11.666)), new global::Windows.Foundation.Point((double)(10), (double)(11.666)), isStroked:(bool)(true), isSmoothJoin:(bool)(false));
							c.BezierTo(new global::Windows.Foundation.Point((double)(4.568), (double)(11.666)), new global::Windows.Foundation.Point((double)(0.26999998), (double)(6.3189998)), new global::Windows.Foundation.Point((double)(0.090000153), (double)(6.0919995)), isStroked:(bool)(true), isSmoothJoin:(bool)(false));
							c.BezierTo(new global::Windows.Foundation.Point((double)(-0.03000021), (double)(5.9399998)), new global::Windows.Foundation.Point((double)(-0.03000021), (double)(5.7259996)), new global::Windows.Foundation.Point((double)(0.090000153), (double)(5.5739999)), isStroked:(bool)(true), isSmoothJoin:(bool)(false));
							c.BezierTo(new global::Windows.Foundation.Point((double)(0.26999998), (double)(5.3469996)), new global::Windows.Foundation.Point((double)(4.568), (double)(-2.3841858e-07)), new global::Windows.Foundation.Point((double)(10), (double)(0)), isStroked:(bool)(true), isSmoothJoin:(bool)(false));
							c.SetClosedState((bool)(true));
							return;
						}));
			_c16 = Icons_39aedf1fa971723a6da0b88b1f4f4b52XamlApplyExtensions.Icons_39aedf1fa971723a6da0b88b1f4f4b52_XamlApply((_c16), (global::Windows.UI.Xaml.Shapes.Path __that) =>
			{
				// Fill follows the Foreground of the control whose template hosts this Path; it
				// resolves only inside a control template.
				__that.SetBinding(global::Windows.UI.Xaml.Shapes.Shape.FillProperty, new global::Windows.UI.Xaml.Data.Binding{Path="Foreground",RelativeSource=new global::Windows.UI.Xaml.Data.RelativeSource(global::Windows.UI.Xaml.Data.RelativeSourceMode.TemplatedParent)});
				// Vertical and horizontal placement come from the templated parent's content
				// alignment, so the host control decides where the icon sits.
				__that.SetBinding(global::Windows.UI.Xaml.FrameworkElement.VerticalAlignmentProperty, new global::Windows.UI.Xaml.Data.Binding{Path="VerticalContentAlignment",RelativeSource=new global::Windows.UI.Xaml.Data.RelativeSource(global::Windows.UI.Xaml.Data.RelativeSourceMode.TemplatedParent)});
				__that.SetBinding(global::Windows.UI.Xaml.FrameworkElement.HorizontalAlignmentProperty, new global::Windows.UI.Xaml.Data.Binding{Path="HorizontalContentAlignment",RelativeSource=new global::Windows.UI.Xaml.Data.RelativeSource(global::Windows.UI.Xaml.Data.RelativeSourceMode.TemplatedParent)});
			});
			global::Windows.UI.Xaml.DependencyObject topLevelControl = _c16;
			if (topLevelControl != null)
			{
				// The scope is attached to the object returned by the XamlApply helper, which is
				// also what Build returns.
				Windows.UI.Xaml.NameScope.SetNameScope(topLevelControl, __resourceScope);
			}
			return _c16;
		}
	}
}
