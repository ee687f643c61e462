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
	internal class _Icons_39aedf1fa971723a6da0b88b1f4f4b52_IconsRDSC13
	{
		/// <summary>
		/// Every call returns a new instance owned by the caller. Its bindings resolve only inside
		/// a control template.
		/// </summary>
		public global::Android.Views.View Build()
		{
			// Each instance gets its own scope, so names under one never collide with names under
			// another.
			global::Windows.UI.Xaml.NameScope __nameScope = new global::Windows.UI.Xaml.NameScope();
			// The callback passed to the apply helper casts the Path to BindableView and binds
			// Fill to the templated parent's Foreground. It also binds both alignments to the
			// parent's content alignments. A failed cast throws.
			var __rootInstance = global::Icons_39aedf1fa971723a6da0b88b1f4f4b52XamlApplyExtensions.Icons_39aedf1fa971723a6da0b88b1f4f4b52_XamlApply(new global::Windows.UI.Xaml.Shapes.Path
			{
				// The first two figures, started at (20, 16) and (0, 0), are closed with no
				// segments at all. The third starts at (0.1, 5.4), and its first LineTo goes to
				// that same point, adding a zero-length segment. It then runs through straight
				// segments between x 0.1 and 19.9 and y 0.4 and 15.3 before closing. With Uniform
				// stretch, a slot that fits the 19.8 by 14.9 span keeps that ratio of about 4 to
				// 3.
				Stretch = global::Windows.UI.Xaml.Media.Stretch.Uniform,
				Data = global::Uno.Media.GeometryHelper.Build(c => { c.BeginFigure(new global::Windows.Foundation.Point(20, 16), true, false/* isFilled*/); c.SetClosedState(true); c.BeginFigure(new global::Windows.Foundation.Point(0, 0), true, false/* isFilled*/); c.SetClosedState(true); c.BeginFigure(new global::Windows.Foundation.Point(0.1, 5.4), true, false/* isFilled*/); c.LineTo(new global::Windows.Foundation.Point(0.1, 5.4), true/* isStroked*/, false/* isSmoothJoin*/); c.LineTo(new global::Windows.Foundation.Point(10, 15.3), true/* isStroked*/, false/* isSmoothJoin*/); c.LineTo(new global::Windows.Foundation.Point(19.9, 5.4), true/* isStroked*/, false/* isSmoothJoin*/); c.LineTo(new global::Windows.Foundation.Point(19.9, 0.4), true/* isStroked*/, false/* isSmoothJoin*/); c.LineTo(new global::Windows.Foundation.Point(17.9, 0.4), true/* isStroked*/, false/* isSmoothJoin*/); c.LineTo(new global::Windows.Foundation.Point(10, 8.3), true/* isStroked*/, false/* isSmoothJoin*/); c.LineTo(new global::Windows.Foundation.Point(2.1, 0.4), true/* isStroked*/, false/* isSmoothJoin*/); c.LineTo(new global::Windows.Foundation.Point(0.1, 0.4), true/* isStroked*/, false/* isSmoothJoin*/); c.SetClosedState(true); }),
			}, (c) =>
			{
				((global::Uno.UI.Controls.BindableView)c).SetBinding(global::Windows.UI.Xaml.Shapes.Path.FillProperty, new global::Windows.UI.Xaml.Data.Binding { Path = "Foreground", RelativeSource = new global::Windows.UI.Xaml.Data.RelativeSource(global::Windows.UI.Xaml.Data.RelativeSourceMode.TemplatedParent) });
				((global::Uno.UI.Controls.BindableView)c).SetBinding(global::Windows.UI.Xaml.Shapes.Path.VerticalAlignmentProperty, new global::Windows.UI.Xaml.Data.Binding { Path = "VerticalContentAlignment", RelativeSource = new global::Windows.UI.Xaml.Data.RelativeSource(global::Windows.UI.Xaml.Data.RelativeSourceMode.TemplatedParent) });
				((global::Uno.UI.Controls.BindableView)c).SetBinding(global::Windows.UI.Xaml.Shapes.Path.HorizontalAlignmentProperty, new global::Windows.UI.Xaml.Data.Binding { Path = "HorizontalContentAlignment", RelativeSource = new global::Windows.UI.Xaml.Data.RelativeSource(global::Windows.UI.Xaml.Data.RelativeSourceMode.TemplatedParent) });
			});
			// Only a DependencyObject root receives the scope; otherwise the view is returned
			// without one.
			if (__rootInstance is global::Windows.UI.Xaml.DependencyObject __depObject)
			{
				global::Windows.UI.Xaml.NameScope.SetNameScope(__depObject, __nameScope);
			}
			return __rootInstance;
		}
	}
}
