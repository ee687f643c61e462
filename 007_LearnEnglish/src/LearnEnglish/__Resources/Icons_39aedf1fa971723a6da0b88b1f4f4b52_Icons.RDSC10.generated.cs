#pragma warning disable 612, 618
#pragma warning disable 0169
#pragma warning disable 414

using Uno.UI;
using Uno.UI.Extensions;
using Uno.UI.DataBinding;
using Windows.UI.Xaml;
using Windows.UI.Xaml.Automation;
using Windows.UI.Xaml.Automation.Peers;
using Windows.UI.Xaml.Controls;
using Windows.UI.Xaml.Controls.Primitives;
using Windows.UI.Xaml.Data;
using Windows.UI.Xaml.Documents;
using Windows.UI.Xaml.Input;
using Windows.UI.Xaml.Media;
using Windows.UI.Xaml.Media.Animation;
using Windows.UI.Xaml.Media.Imaging;
using Windows.UI.Xaml.Navigation;
using Windows.UI.Xaml.Shapes;
using Windows.UI.Xaml.Resources;
using System.Runtime.CompilerServices;
using Bindings = LearnEnglish.__Resources;


namespace LearnEnglish.__Resources
{
	/// <summary>
	/// File containing the contents of the Resource File named 'Icons'.
	/// </summary>
	internal class _Icons_39aedf1fa971723a6da0b88b1f4f4b52_IconsRDSC10
	{
		/// <summary>
		/// Returns a fresh view that the caller owns and can place in a visual tree. Its bindings
		/// use the templated parent as their source, so they only resolve once that tree puts the
		/// view inside a control template.
		/// </summary>
		public global::Android.Views.View Build()
		{
			// A new scope per call keeps names registered under this view apart from those of
			// every other instance built here.
			global::Windows.UI.Xaml.NameScope __nameScope = new global::Windows.UI.Xaml.NameScope();
			// Creates the Path and passes it, together with a callback, to the apply helper. The
			// callback casts the Path to BindableView and sets three bindings: Fill follows the
			// templated parent's Foreground, and vertical and horizontal alignment follow its
			// content alignments. If the Path were not a BindableView, the cast would throw.
			var __rootInstance = global::Icons_39aedf1fa971723a6da0b88b1f4f4b52XamlApplyExtensions.Icons_39aedf1fa971723a6da0b88b1f4f4b52_XamlApply(new global::Windows.UI.Xaml.Shapes.Path
			{
				// Uniform stretch scales the outline to fit its slot while keeping its ratio. The
				// coordinates run from about -0.03 to 11.947 on both axes, a box roughly 12 by 12.
				// In a 24 by 36 slot the scale is therefore 2, and the shape takes about 24 by 24.
				// Each Bezier segment takes two control points and then an end point.
				// SetClosedState(true) joins the last point back to the start at (6.402, 5.958).
				Stretch = global::Windows.UI.Xaml.Media.Stretch.Uniform,
				Data = global::Uno.Media.GeometryHelper.Build(c => { c.BeginFigure(new global::Windows.Foundation.Point(6.402, 5.958), true, false/* isFilled*/); c.LineTo(new global::Windows.Foundation.Point(11.825, 0.536), true/* isStroked*/, false/* isSmoothJoin*/); c.BezierTo(new global::Windows.Foundation.Point(11.947, 0.413), new global::Windows.Foundation.Point(11.947, 0.214), new global::Windows.Foundation.Point(11.825, 0.092), true/* isStroked*/, false/* isSmoothJoin*/); c.BezierTo(new global::Windows.Foundation.Point(11.702, -0.03), new global::Windows.Foundation.Point(11.504, -0.03), new global::Windows.Foundation.Point(11.381, 0.092), true/* isStroked*/, false/* isSmoothJoin*/); c.LineTo(new global::Windows.Foundation.Point(5.959, 5.515), true/* isStroked*/, false/* isSmoothJoin*/); c.LineTo(new global::Windows.Foundation.Point(0.536, 0.092), true/* isStroked*/, false/* isSmoothJoin*/); c.BezierTo(new global::Windows.Foundation.Point(0.413, -0.03), new global::Windows.Foundation.Point(0.215, -0.03), new global::Windows.Foundation.Point(0.092, 0.092), true/* isStroked*/, false/* isSmoothJoin*/); c.BezierTo(new global::Windows.Foundation.Point(-0.03, 0.214), new global::Windows.Foundation.Point(-0.03, 0.413), new global::Windows.Foundation.Point(0.092, 0.536), true/* isStroked*/, false/* isSmoothJoin*/); c.LineTo(new global::Windows.Foundation.Point(5.515, 5.958), true/* isStroked*/, false/* isSmoothJoin*/); c.LineTo(new global::Windows.Foundation.Point(0.092, 11.381), true/* isStroked*/, false/* isSmoothJoin*/); c.BezierTo(new global::Windows.Foundation.Point(-0.03, 11.503), new global::Windows.Foundation.Point(-0.03, 11.702), new global::Windows.Foundation.Point(0.092, 11.824), true/* isStroked*/, false/* isSmoothJoin*/); c.BezierTo(new global::Windows.Foundation.Point(0.154, 11.885), new global::Windows.Foundation.Point(0.234, 11.916), new global::Windows.Foundation.Point(0.314, 11.916), true/* isStroked*/, false/* isSmoothJoin*/); c.BezierTo(new global::Windows.Foundation.Point(0.395, 11.916), new global::Windows.Foundation.Point(0.475, 11.885), new global::Windows.Foundation.Point(0.536, 11.824), true/* isStroked*/, false/* isSmoothJoin*/); c.LineTo(new global::Windows.Foundation.Point(5.959, 6.401), true/* isStroked*/, false/* isSmoothJoin*/); c.LineTo(new global::Windows.Foundation.Point(11.381, 11.824), true/* isStroked*/, false/* isSmoothJoin*/); c.BezierTo(new global::Windows.Foundation.Point(11.443, 11.885), new global::Windows.Foundation.Point(11.523, 11.916), new global::Windows.Foundation.Point(11.603, 11.916), true/* isStroked*/, false/* isSmoothJoin*/); c.BezierTo(new global::Windows.Foundation.Point(11.683, 11.916), new global::Windows.Foundation.Point(11.763, 11.885), new global::Windows.Foundation.Point(11.825, 11.824), true/* isStroked*/, false/* isSmoothJoin*/); c.BezierTo(new global::Windows.Foundation.Point(11.947, 11.702), new global::Windows.Foundation.Point(11.947, 11.503), new global::Windows.Foundation.Point(11.825, 11.381), true/* isStroked*/, false/* isSmoothJoin*/); c.SetClosedState(true); }),
			}, (c) =>
			{
				((global::Uno.UI.Controls.BindableView)c).SetBinding(global::Windows.UI.Xaml.Shapes.Path.FillProperty, new global::Windows.UI.Xaml.Data.Binding { Path = "Foreground", RelativeSource = new global::Windows.UI.Xaml.Data.RelativeSource(global::Windows.UI.Xaml.Data.RelativeSourceMode.TemplatedParent) });
				((global::Uno.UI.Controls.BindableView)c).SetBinding(global::Windows.UI.Xaml.Shapes.Path.VerticalAlignmentProperty, new global::Windows.UI.Xaml.Data.Binding { Path = "VerticalContentAlignment", RelativeSource = new global::Windows.UI.Xaml.Data.RelativeSource(global::Windows.UI.Xaml.Data.RelativeSourceMode.TemplatedParent) });
				((global::Uno.UI.Controls.BindableView)c).SetBinding(global::Windows.UI.Xaml.Shapes.Path.HorizontalAlignmentProperty, new global::Windows.UI.Xaml.Data.Binding { Path = "HorizontalContentAlignment", RelativeSource = new global::Windows.UI.Xaml.Data.RelativeSource(global::Windows.UI.Xaml.Data.RelativeSourceMode.TemplatedParent) });
			});
			// If the returned object is not a DependencyObject, the scope is dropped and the view
			// is returned without one.
			if (__rootInstance is global::Windows.UI.Xaml.DependencyObject __depObject)
			{
				global::Windows.UI.Xaml.NameScope.SetNameScope(__depObject, __nameScope);
			}
			return __rootInstance;
		}
	}
}
