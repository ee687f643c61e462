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
	internal class _Icons_39aedf1fa971723a6da0b88b1f4f4b52_IconsRDSC12
	{
		/// <summary>
		/// Returns a new, unshared instance on every call. Its templated-parent bindings only take
		/// effect when the view is placed inside a control template.
		/// </summary>
		public global::Android.Views.View Build()
		{
			// A separate scope per call keeps this instance's names apart from those of other
			// instances.
			global::Windows.UI.Xaml.NameScope __nameScope = new global::Windows.UI.Xaml.NameScope();
			// Hands the new Path and a callback to the apply helper. The callback casts the Path
			// to BindableView and sets the three bindings: Fill to Foreground, and the two
			// alignments to the parent's content alignments. If the cast fails, it throws.
			var __rootInstance = global::Icons_39aedf1fa971723a6da0b88b1f4f4b52XamlApplyExtensions.Icons_39aedf1fa971723a6da0b88b1f4f4b52_XamlApply(new global::Windows.UI.Xaml.Shapes.Path
			{
				// The figure starts at (6.127, 6) and mixes straight and cubic Bezier segments;
				// each Bezier takes two control points and an end point. The figure is closed back
				// to its start. Its coordinates span about -0.046 to 7.13 across and 0 to 12.045
				// down, so it is about 7 wide by 12 tall. Uniform stretch in a 24 by 24 slot
				// scales it by about 24 / 12.045 ≈ 1.99, giving roughly 14 by 24.
				Stretch = global::Windows.UI.Xaml.Media.Stretch.Uniform,
				Data = global::Uno.Media.GeometryHelper.Build(c => { c.BeginFigure(new global::Windows.Foundation.Point(6.127, 6), true, false/* isFilled*/); c.LineTo(new global::Windows.Foundation.Point(0.135, 11.3), true/* isStroked*/, false/* isSmoothJoin*/); c.BezierTo(new global::Windows.Foundation.Point(-0.031, 11.447), new global::Windows.Foundation.Point(-0.046, 11.7), new global::Windows.Foundation.Point(0.1, 11.865), true/* isStroked*/, false/* isSmoothJoin*/); c.BezierTo(new global::Windows.Foundation.Point(0.246, 12.03), new global::Windows.Foundation.Point(0.499, 12.045), new global::Windows.Foundation.Point(0.665, 11.9), true/* isStroked*/, false/* isSmoothJoin*/); c.LineTo(new global::Windows.Foundation.Point(6.995, 6.299), true/* isStroked*/, false/* isSmoothJoin*/); c.BezierTo(new global::Windows.Foundation.Point(7.081, 6.224), new global::Windows.Foundation.Point(7.13, 6.114), new global::Windows.Foundation.Point(7.13, 6), true/* isStroked*/, false/* isSmoothJoin*/); c.BezierTo(new global::Windows.Foundation.Point(7.13, 5.885), new global::Windows.Foundation.Point(7.081, 5.776), new global::Windows.Foundation.Point(6.995, 5.7), true/* isStroked*/, false/* isSmoothJoin*/); c.LineTo(new global::Windows.Foundation.Point(0.665, 0.1), true/* isStroked*/, false/* isSmoothJoin*/); c.BezierTo(new global::Windows.Foundation.Point(0.589, 0.033), new global::Windows.Foundation.Point(0.494, 0), new global::Windows.Foundation.Point(0.399, 0), true/* isStroked*/, false/* isSmoothJoin*/); c.BezierTo(new global::Windows.Foundation.Point(0.289, 0), new global::Windows.Foundation.Point(0.179, 0.045), new global::Windows.Foundation.Point(0.1, 0.135), true/* isStroked*/, false/* isSmoothJoin*/); c.BezierTo(new global::Windows.Foundation.Point(-0.046, 0.3), new global::Windows.Foundation.Point(-0.031, 0.553), new global::Windows.Foundation.Point(0.135, 0.699), true/* isStroked*/, false/* isSmoothJoin*/); c.SetClosedState(true); }),
			}, (c) =>
			{
				((global::Uno.UI.Controls.BindableView)c).SetBinding(global::Windows.UI.Xaml.Shapes.Path.FillProperty, new global::Windows.UI.Xaml.Data.Binding { Path = "Foreground", RelativeSource = new global::Windows.UI.Xaml.Data.RelativeSource(global::Windows.UI.Xaml.Data.RelativeSourceMode.TemplatedParent) });
				((global::Uno.UI.Controls.BindableView)c).SetBinding(global::Windows.UI.Xaml.Shapes.Path.VerticalAlignmentProperty, new global::Windows.UI.Xaml.Data.Binding { Path = "VerticalContentAlignment", RelativeSource = new global::Windows.UI.Xaml.Data.RelativeSource(global::Windows.UI.Xaml.Data.RelativeSourceMode.TemplatedParent) });
				((global::Uno.UI.Controls.BindableView)c).SetBinding(global::Windows.UI.Xaml.Shapes.Path.HorizontalAlignmentProperty, new global::Windows.UI.Xaml.Data.Binding { Path = "HorizontalContentAlignment", RelativeSource = new global::Windows.UI.Xaml.Data.RelativeSource(global::Windows.UI.Xaml.Data.RelativeSourceMode.TemplatedParent) });
			});
			// When the root is not a DependencyObject, the scope is dropped and the view is
			// returned without one.
			if (__rootInstance is global::Windows.UI.Xaml.DependencyObject __depObject)
			{
				global::Windows.UI.Xaml.NameScope.SetNameScope(__depObject, __nameScope);
			}
			return __rootInstance;
		}
	}
}
