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
	internal class _Icons_39aedf1fa971723a6da0b88b1f4f4b52_IconsRDSC11
	{
		/// <summary>
		/// Each call returns a new instance, and its bindings resolve only once it sits inside a
		/// control template.
		/// </summary>
		public global::Android.Views.View Build()
		{
			// Gives each built instance its own scope, so names under it do not clash with those
			// of other instances.
			global::Windows.UI.Xaml.NameScope __nameScope = new global::Windows.UI.Xaml.NameScope();
			// The callback casts the new Path to BindableView, binds Fill to the templated
			// parent's Foreground and binds both alignments to its content alignments. A failed
			// cast throws.
			var __rootInstance = global::Icons_39aedf1fa971723a6da0b88b1f4f4b52XamlApplyExtensions.Icons_39aedf1fa971723a6da0b88b1f4f4b52_XamlApply(new global::Windows.UI.Xaml.Shapes.Path
			{
				// The outline uses only straight segments; it starts at (72.473, 0.058) and is
				// closed back there. Its coordinates span 0 to 129 across and 0 to 11.604 down, a
				// ratio of about 11 to 1. With Uniform stretch, a slot 258 wide scales it by 2 to
				// about 23 high, unless the slot's height is the tighter limit.
				Stretch = global::Windows.UI.Xaml.Media.Stretch.Uniform,
				Data = global::Uno.Media.GeometryHelper.Build(c => { c.BeginFigure(new global::Windows.Foundation.Point(72.473, 0.058), true, false/* isFilled*/); c.LineTo(new global::Windows.Foundation.Point(63.771, 8.759), true/* isStroked*/, false/* isSmoothJoin*/); c.LineTo(new global::Windows.Foundation.Point(55.012, 0), true/* isStroked*/, false/* isSmoothJoin*/); c.LineTo(new global::Windows.Foundation.Point(0, 0), true/* isStroked*/, false/* isSmoothJoin*/); c.LineTo(new global::Windows.Foundation.Point(0, 2.012), true/* isStroked*/, false/* isSmoothJoin*/); c.LineTo(new global::Windows.Foundation.Point(54.179, 2.012), true/* isStroked*/, false/* isSmoothJoin*/); c.LineTo(new global::Windows.Foundation.Point(63.771, 11.604), true/* isStroked*/, false/* isSmoothJoin*/); c.LineTo(new global::Windows.Foundation.Point(73.306, 2.07), true/* isStroked*/, false/* isSmoothJoin*/); c.LineTo(new global::Windows.Foundation.Point(129, 2.07), true/* isStroked*/, false/* isSmoothJoin*/); c.LineTo(new global::Windows.Foundation.Point(129, 0.058), true/* isStroked*/, false/* isSmoothJoin*/); c.SetClosedState(true); }),
			}, (c) =>
			{
				((global::Uno.UI.Controls.BindableView)c).SetBinding(global::Windows.UI.Xaml.Shapes.Path.FillProperty, new global::Windows.UI.Xaml.Data.Binding { Path = "Foreground", RelativeSource = new global::Windows.UI.Xaml.Data.RelativeSource(global::Windows.UI.Xaml.Data.RelativeSourceMode.TemplatedParent) });
				((global::Uno.UI.Controls.BindableView)c).SetBinding(global::Windows.UI.Xaml.Shapes.Path.VerticalAlignmentProperty, new global::Windows.UI.Xaml.Data.Binding { Path = "VerticalContentAlignment", RelativeSource = new global::Windows.UI.Xaml.Data.RelativeSource(global::Windows.UI.Xaml.Data.RelativeSourceMode.TemplatedParent) });
				((global::Uno.UI.Controls.BindableView)c).SetBinding(global::Windows.UI.Xaml.Shapes.Path.HorizontalAlignmentProperty, new global::Windows.UI.Xaml.Data.Binding { Path = "HorizontalContentAlignment", RelativeSource = new global::Windows.UI.Xaml.Data.RelativeSource(global::Windows.UI.Xaml.Data.RelativeSourceMode.TemplatedParent) });
			});
			// Only a DependencyObject root receives the scope; any other root is returned without
			// one.
			if (__rootInstance is global::Windows.UI.Xaml.DependencyObject __depObject)
			{
				global::Windows.UI.Xaml.NameScope.SetNameScope(__depObject, __nameScope);
			}
			return __rootInstance;
		}
	}
}
