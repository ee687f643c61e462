/*
 * Describes ContentThemeTransition for Uno data binding. Build has MetadataBuilder_631 register
 * its members on this same descriptor and adds an activator only for a standalone build. It then
 * registers HorizontalOffset and VerticalOffset, both declared as double, whose accessors go
 * through the class's dependency properties.
 */
#pragma warning disable 105
using Windows.UI.Xaml;
using Windows.UI.Xaml.Controls;
using Windows.UI.Xaml.Controls.Primitives;
using Windows.UI.Xaml.Data;
using Windows.UI.Xaml.Input;
using Windows.UI.Xaml.Media;
using Windows.UI.Xaml.Media.Animation;
using Windows.UI.Xaml.Shapes;

using Uno.UI.DataBinding;

namespace LearnEnglish
{
	internal static class MetadataBuilder_643
	{
		internal static global::Uno.UI.DataBinding.IBindableType Build()
		{
			return Build(null);
		}

		internal static global::Uno.UI.DataBinding.IBindableType Build(global::Uno.UI.DataBinding.BindableType parent)
		{

			var builder = parent ?? new global::Uno.UI.DataBinding.BindableType((int)6, typeof (global::Windows.UI.Xaml.Media.Animation.ContentThemeTransition));
			// Called with the non-null builder before the offsets are added, so
			// MetadataBuilder_631 appends to this descriptor rather than creating a separate one.
			LearnEnglish.MetadataBuilder_631.Build(builder);
			
			// A caller that passes its own descriptor is responsible for its activator. Only
			// Build() with no arguments gets one that creates a ContentThemeTransition.
			if(parent == null)
			{
				builder.AddActivator(CreateInstance);
			}

			builder.AddProperty ( "HorizontalOffset", typeof (double), GetHorizontalOffset, SetHorizontalOffset);
			builder.AddProperty ( "VerticalOffset", typeof (double), GetVerticalOffset, SetVerticalOffset);

			return builder;

		}
		private static object CreateInstance()
		{
			return new global::Windows.UI.Xaml.Media.Animation.ContentThemeTransition();
		}
		private static object GetHorizontalOffset(object instance, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			var target = (global::Windows.UI.Xaml.Media.Animation.ContentThemeTransition)instance;
			return (object)target.GetValue(global::Windows.UI.Xaml.Media.Animation.ContentThemeTransition.HorizontalOffsetProperty, precedence);
		}
		private static void SetHorizontalOffset(object instance, object value, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			var target = (global::Windows.UI.Xaml.Media.Animation.ContentThemeTransition)instance;
			// The value reaches SetValue as received, with no conversion to double in this method.
			target.SetValue(global::Windows.UI.Xaml.Media.Animation.ContentThemeTransition.HorizontalOffsetProperty, value, precedence);
		}
		private static object GetVerticalOffset(object instance, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			var target = (global::Windows.UI.Xaml.Media.Animation.ContentThemeTransition)instance;
			return (object)target.GetValue(global::Windows.UI.Xaml.Media.Animation.ContentThemeTransition.VerticalOffsetProperty, precedence);
		}
		private static void SetVerticalOffset(object instance, object value, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			var target = (global::Windows.UI.Xaml.Media.Animation.ContentThemeTransition)instance;
			target.SetValue(global::Windows.UI.Xaml.Media.Animation.ContentThemeTransition.VerticalOffsetProperty, value, precedence);
		}
	}
}
