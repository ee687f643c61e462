/*
 * Describes ContinuumNavigationTransitionInfo for Uno data binding. Build starts from
 * MetadataBuilder_642, which adds the NavigationTransitionInfo members to the same descriptor. It
 * then adds the activator for a standalone build and registers four properties of its own, each
 * with a getter and setter backed by the matching dependency property. The instance arrives
 * untyped, so every accessor casts it first.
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
	internal static class MetadataBuilder_644
	{
		/// <summary>
		/// Standalone form: a fresh descriptor whose activator creates a
		/// ContinuumNavigationTransitionInfo.
		/// </summary>
		internal static global::Uno.UI.DataBinding.IBindableType Build()
		{
			return Build(null);
		}

		internal static global::Uno.UI.DataBinding.IBindableType Build(global::Uno.UI.DataBinding.BindableType parent)
		{

			// The null-coalescing keeps one descriptor for the whole chain. A caller's parent is
			// filled in place; otherwise a new descriptor is made for this type.
			var builder = parent ?? new global::Uno.UI.DataBinding.BindableType((int)5, typeof (global::Windows.UI.Xaml.Media.Animation.ContinuumNavigationTransitionInfo));
			// Runs before the local properties are added, so the base members come first in
			// registration order.
			LearnEnglish.MetadataBuilder_642.Build(builder);
			
			// Testing parent rather than builder matters. builder is never null here, so a builder
			// check would register this activator even when a caller supplied its own descriptor.
			if(parent == null)
			{
				builder.AddActivator(CreateInstance);
			}

			// ExitElementContainer is declared bool and ExitElement UIElement. These Type
			// arguments are recorded with each property, while the accessors themselves only pass
			// object values through.
			builder.AddProperty ( "ExitElementContainer", typeof (bool), GetExitElementContainer, SetExitElementContainer);
			builder.AddProperty ( "ExitElement", typeof (global::Windows.UI.Xaml.UIElement), GetExitElement, SetExitElement);
			builder.AddProperty ( "IsEntranceElement", typeof (bool), GetIsEntranceElement, SetIsEntranceElement);
			builder.AddProperty ( "IsExitElement", typeof (bool), GetIsExitElement, SetIsExitElement);

			return builder;

		}
		private static object CreateInstance()
		{
			return new global::Windows.UI.Xaml.Media.Animation.ContinuumNavigationTransitionInfo();
		}
		/// <summary>
		/// Returns whatever GetValue yields for the requested precedence as object; no cast to bool
		/// happens here.
		/// </summary>
		private static object GetExitElementContainer(object instance, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			var target = (global::Windows.UI.Xaml.Media.Animation.ContinuumNavigationTransitionInfo)instance;
			return (object)target.GetValue(global::Windows.UI.Xaml.Media.Animation.ContinuumNavigationTransitionInfo.ExitElementContainerProperty, precedence);
		}
		private static void SetExitElementContainer(object instance, object value, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			var target = (global::Windows.UI.Xaml.Media.Animation.ContinuumNavigationTransitionInfo)instance;
			target.SetValue(global::Windows.UI.Xaml.Media.Animation.ContinuumNavigationTransitionInfo.ExitElementContainerProperty, value, precedence);
		}
		private static object GetExitElement(object instance, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			var target = (global::Windows.UI.Xaml.Media.Animation.ContinuumNavigationTransitionInfo)instance;
			return (object)target.GetValue(global::Windows.UI.Xaml.Media.Animation.ContinuumNavigationTransitionInfo.ExitElementProperty, precedence);
		}
		private static void SetExitElement(object instance, object value, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			var target = (global::Windows.UI.Xaml.Media.Animation.ContinuumNavigationTransitionInfo)instance;
			// The value is not checked for being a UIElement here; it goes straight to SetValue
			// with the given precedence.
			target.SetValue(global::Windows.UI.Xaml.Media.Animation.ContinuumNavigationTransitionInfo.ExitElementProperty, value, precedence);
		}
		private static object GetIsEntranceElement(object instance, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			var target = (global::Windows.UI.Xaml.Media.Animation.ContinuumNavigationTransitionInfo)instance;
			return (object)target.GetValue(global::Windows.UI.Xaml.Media.Animation.ContinuumNavigationTransitionInfo.IsEntranceElementProperty, precedence);
		}
		private static void SetIsEntranceElement(object instance, object value, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			var target = (global::Windows.UI.Xaml.Media.Animation.ContinuumNavigationTransitionInfo)instance;
			target.SetValue(global::Windows.UI.Xaml.Media.Animation.ContinuumNavigationTransitionInfo.IsEntranceElementProperty, value, precedence);
		}
		private static object GetIsExitElement(object instance, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			var target = (global::Windows.UI.Xaml.Media.Animation.ContinuumNavigationTransitionInfo)instance;
			return (object)target.GetValue(global::Windows.UI.Xaml.Media.Animation.ContinuumNavigationTransitionInfo.IsExitElementProperty, precedence);
		}
		private static void SetIsExitElement(object instance, object value, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			var target = (global::Windows.UI.Xaml.Media.Animation.ContinuumNavigationTransitionInfo)instance;
			target.SetValue(global::Windows.UI.Xaml.Media.Animation.ContinuumNavigationTransitionInfo.IsExitElementProperty, value, precedence);
		}
	}
}
