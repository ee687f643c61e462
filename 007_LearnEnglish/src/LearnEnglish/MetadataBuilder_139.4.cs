/*
 * Builds the data-binding metadata for BindableFragment. A BindableType is created or reused, and
 * MetadataBuilder_140 first adds the Fragment members onto that same object. Four more properties
 * are then registered, each bound to a static getter below and, where writable, a static setter.
 */
using Android.Appwidget;
using Android.OS;
using Android.Support.V4.App;
using Android.Views;
using Android.Widget;
using Uno.UI.DataBinding;
using Windows.UI.Core;
using Windows.UI.Xaml;
using Windows.UI.Xaml.Controls;
using Windows.UI.Xaml.Data;
using Windows.UI.Xaml.Input;
using BindableFragment = Uno.UI.Controls.BindableFragment;

namespace LearnEnglish
{
	internal static class MetadataBuilder_139
	{
		internal static Uno.UI.DataBinding.IBindableType Build() => Build(null);

		internal static Uno.UI.DataBinding.IBindableType Build(Uno.UI.DataBinding.BindableType parent)
		{
			// When a parent is passed in, that object is extended and returned instead of a new
			// one being created.
			var _type = parent ?? new Uno.UI.DataBinding.BindableType(48, typeof(Uno.UI.Controls.BindableFragment));
			// Passing a non-null type makes MetadataBuilder_140 skip its activator, so this
			// metadata never gets one that creates a plain Fragment.
			MetadataBuilder_140.Build(_type);
			// A null setter leaves Dispatcher and IsStoreInitialized read-only to bindings.
			_type.AddProperty("Dispatcher", typeof(Windows.UI.Core.CoreDispatcher), GetDispatcher, null);
			_type.AddProperty("IsStoreInitialized", typeof(bool), GetIsStoreInitialized, null);
			_type.AddProperty("DataContext", typeof(object), GetDataContext, SetDataContext);
			_type.AddProperty("TemplatedParent", typeof(Windows.UI.Xaml.DependencyObject), GetTemplatedParent, SetTemplatedParent);
			return _type;
		}

		private static object GetDispatcher(object instance, Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			return ((Uno.UI.Controls.BindableFragment)instance).Dispatcher;
		}

		private static object GetIsStoreInitialized(object instance, Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			return ((Uno.UI.Controls.BindableFragment)instance).IsStoreInitialized;
		}

		private static object GetDataContext(object instance, Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			// DataContext and TemplatedParent go through the dependency property store, so the
			// precedence argument is honored here, unlike in the two plain property reads above.
			return ((Windows.UI.Xaml.DependencyObject)instance).GetValue(Uno.UI.Controls.BindableFragment.DataContextProperty, precedence);
		}

		private static void SetDataContext(object instance, object value, Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			((Windows.UI.Xaml.DependencyObject)instance).SetValue(Uno.UI.Controls.BindableFragment.DataContextProperty, value, precedence);
		}

		private static object GetTemplatedParent(object instance, Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			return ((Windows.UI.Xaml.DependencyObject)instance).GetValue(Uno.UI.Controls.BindableFragment.TemplatedParentProperty, precedence);
		}

		private static void SetTemplatedParent(object instance, object value, Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			((Windows.UI.Xaml.DependencyObject)instance).SetValue(Uno.UI.Controls.BindableFragment.TemplatedParentProperty, value, precedence);
		}
	}
}
