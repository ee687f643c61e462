/*
 * Registers the four members that NavigationTransitionInfo exposes to Uno data binding. Dispatcher
 * and IsStoreInitialized are read-only CLR properties; DataContext and TemplatedParent are
 * dependency properties with getters and setters. MetadataBuilder_641 and MetadataBuilder_644 hand
 * it their own descriptor, so these members are appended there.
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
	internal static class MetadataBuilder_642
	{
		/// <summary>
		/// With null, the overload creates a NavigationTransitionInfo descriptor that carries no
		/// activator, because nothing below registers one.
		/// </summary>
		internal static global::Uno.UI.DataBinding.IBindableType Build()
		{
			return Build(null);
		}

		internal static global::Uno.UI.DataBinding.IBindableType Build(global::Uno.UI.DataBinding.BindableType parent)
		{

			// Unlike the derived builders, there is no parent check and no AddActivator call; this
			// method only adds properties, whichever descriptor it works on.
			var builder = parent ?? new global::Uno.UI.DataBinding.BindableType((int)4, typeof (global::Windows.UI.Xaml.Media.Animation.NavigationTransitionInfo));
			// A null setter leaves Dispatcher read-only through this descriptor. Its getter reads
			// the CLR property and ignores precedence.
			builder.AddProperty ( "Dispatcher", typeof (global::Windows.UI.Core.CoreDispatcher), GetDispatcher, null);
			builder.AddProperty ( "IsStoreInitialized", typeof (bool), GetIsStoreInitialized, null);
			builder.AddProperty ( "DataContext", typeof (object), GetDataContext, SetDataContext);
			builder.AddProperty ( "TemplatedParent", typeof (global::Windows.UI.Xaml.DependencyObject), GetTemplatedParent, SetTemplatedParent);
			return builder;

		}
		private static object GetDispatcher(object instance, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			var target = (global::Windows.UI.Xaml.Media.Animation.NavigationTransitionInfo)instance;
			return target.Dispatcher;
		}
		private static object GetIsStoreInitialized(object instance, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			var target = (global::Windows.UI.Xaml.Media.Animation.NavigationTransitionInfo)instance;
			return target.IsStoreInitialized;
		}
		private static object GetDataContext(object instance, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			var target = (global::Windows.UI.Xaml.Media.Animation.NavigationTransitionInfo)instance;
			// Forwards the requested precedence to GetValue unchanged; the setters below do the
			// same with SetValue.
			return (object)target.GetValue(global::Windows.UI.Xaml.Media.Animation.NavigationTransitionInfo.DataContextProperty, precedence);
		}
		private static void SetDataContext(object instance, object value, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			// Derived instances such as CommonNavigationTransitionInfo pass this cast, which is
			// what lets the derived descriptors reuse these accessors. An unrelated type throws
			// InvalidCastException.
			var target = (global::Windows.UI.Xaml.Media.Animation.NavigationTransitionInfo)instance;
			target.SetValue(global::Windows.UI.Xaml.Media.Animation.NavigationTransitionInfo.DataContextProperty, value, precedence);
		}
		private static object GetTemplatedParent(object instance, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			var target = (global::Windows.UI.Xaml.Media.Animation.NavigationTransitionInfo)instance;
			return (object)target.GetValue(global::Windows.UI.Xaml.Media.Animation.NavigationTransitionInfo.TemplatedParentProperty, precedence);
		}
		private static void SetTemplatedParent(object instance, object value, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			var target = (global::Windows.UI.Xaml.Media.Animation.NavigationTransitionInfo)instance;
			target.SetValue(global::Windows.UI.Xaml.Media.Animation.NavigationTransitionInfo.TemplatedParentProperty, value, precedence);
		}
	}
}
