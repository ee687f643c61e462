/*
 * Describes CommonNavigationTransitionInfo for Uno data binding as an IBindableType built in
 * layers. Build first lets MetadataBuilder_642 add the NavigationTransitionInfo members to the
 * same descriptor. It then adds an activator when no parent was supplied. Finally it registers
 * IsStaggeringEnabled and IsStaggerElement, whose getters and setters go through the class's
 * dependency properties with the caller's precedence.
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
	internal static class MetadataBuilder_641
	{
		internal static global::Uno.UI.DataBinding.IBindableType Build()
		{
			// A null parent yields a complete standalone descriptor, including the activator.
			return Build(null);
		}

		internal static global::Uno.UI.DataBinding.IBindableType Build(global::Uno.UI.DataBinding.BindableType parent)
		{

			var builder = parent ?? new global::Uno.UI.DataBinding.BindableType((int)5, typeof (global::Windows.UI.Xaml.Media.Animation.CommonNavigationTransitionInfo));
			// Passing builder, which is never null here, makes MetadataBuilder_642 append to this
			// descriptor instead of creating its own. The base members and these two then end up
			// in one IBindableType.
			LearnEnglish.MetadataBuilder_642.Build(builder);
			
			// Checked against parent rather than builder, because builder is always non-null by
			// this point.
			if(parent == null)
			{
				builder.AddActivator(CreateInstance);
			}

			builder.AddProperty ( "IsStaggeringEnabled", typeof (bool), GetIsStaggeringEnabled, SetIsStaggeringEnabled);
			builder.AddProperty ( "IsStaggerElement", typeof (bool), GetIsStaggerElement, SetIsStaggerElement);

			return builder;

		}
		private static object CreateInstance()
		{
			return new global::Windows.UI.Xaml.Media.Animation.CommonNavigationTransitionInfo();
		}
		/// <summary>
		/// Both getters return the value from GetValue as object, and the setters pass value on
		/// without converting it to bool.
		/// </summary>
		private static object GetIsStaggeringEnabled(object instance, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			var target = (global::Windows.UI.Xaml.Media.Animation.CommonNavigationTransitionInfo)instance;
			return (object)target.GetValue(global::Windows.UI.Xaml.Media.Animation.CommonNavigationTransitionInfo.IsStaggeringEnabledProperty, precedence);
		}
		private static void SetIsStaggeringEnabled(object instance, object value, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			var target = (global::Windows.UI.Xaml.Media.Animation.CommonNavigationTransitionInfo)instance;
			target.SetValue(global::Windows.UI.Xaml.Media.Animation.CommonNavigationTransitionInfo.IsStaggeringEnabledProperty, value, precedence);
		}
		private static object GetIsStaggerElement(object instance, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			var target = (global::Windows.UI.Xaml.Media.Animation.CommonNavigationTransitionInfo)instance;
			return (object)target.GetValue(global::Windows.UI.Xaml.Media.Animation.CommonNavigationTransitionInfo.IsStaggerElementProperty, precedence);
		}
		private static void SetIsStaggerElement(object instance, object value, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			var target = (global::Windows.UI.Xaml.Media.Animation.CommonNavigationTransitionInfo)instance;
			target.SetValue(global::Windows.UI.Xaml.Media.Animation.CommonNavigationTransitionInfo.IsStaggerElementProperty, value, precedence);
		}
	}
}
