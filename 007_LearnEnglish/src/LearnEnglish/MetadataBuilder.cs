/*
 * Registers data-binding metadata for two Uno activity types, BaseActivity and DelegateActivity,
 * so the binding engine can create them and read or write their properties by name. Each Build
 * either creates a new BindableType or fills in one passed by a derived type's builder. It first
 * hands that type to its base type's builder, then adds its own activator and properties. A
 * derived type's metadata therefore holds the members of every ancestor, but only the activator of
 * the type that created it.
 */
using System;
using Windows.UI.Xaml;
using Windows.UI.Xaml.Controls;
using Windows.UI.Xaml.Media;
using Uno.UI.DataBinding;

namespace LearnEnglish
{
	internal static class MetadataBuilder_121
	{
		internal static IBindableType Build()
		{
			// A null parent tells the overload to create the BindableType itself and to register
			// an activator for BaseActivity.
			return Build((BindableType)null);
		}
		internal static IBindableType Build(BindableType parent)
		{
			var builder = parent ?? new global::Uno.UI.DataBinding.BindableType( 90, typeof( global::Uno.UI.BaseActivity ) );
			// The base type's builder fills the same BindableType first, so its members come
			// before the properties added below.
			LearnEnglish.MetadataBuilder_122.Build(builder);
			// When MetadataBuilder_128 passes its own type in, parent is not null and no activator
			// is added here. This keeps the DelegateActivity activator from being joined by one
			// that would build a BaseActivity.
			if(parent == null)
			{
				builder.AddActivator(new Uno.UI.DataBinding.ActivatorDelegate(CreateInstance));
			}
			// Id, ContentView, Dispatcher and IsStoreInitialized get a null setter, so bindings
			// can read them but not write them.
			builder.AddProperty("Id", typeof(global::System.Int32), new PropertyGetterHandler(GetId), null);
			builder.AddProperty("ContentView", typeof(global::Android.Views.View), new PropertyGetterHandler(GetContentView), null);
			builder.AddProperty("Dispatcher", typeof(global::Windows.UI.Core.CoreDispatcher), new PropertyGetterHandler(GetDispatcher), null);
			builder.AddProperty("IsStoreInitialized", typeof(global::System.Boolean), new PropertyGetterHandler(GetIsStoreInitialized), null);
			// DataContext and TemplatedParent get both a getter and a setter.
			builder.AddProperty("DataContext", typeof(global::System.Object), new PropertyGetterHandler(GetDataContext), new PropertySetterHandler(SetDataContext));
			builder.AddProperty("TemplatedParent", typeof(global::Windows.UI.Xaml.DependencyObject), new PropertyGetterHandler(GetTemplatedParent), new PropertySetterHandler(SetTemplatedParent));
			return builder;
		}
		private static object CreateInstance()
		{
			return new global::Uno.UI.BaseActivity();
		}
		/// <summary>
		/// Each plain getter casts the instance to BaseActivity and ignores precedence. An object
		/// of any other type makes the cast throw.
		/// </summary>
		private static object GetId(object instance, DependencyPropertyValuePrecedences? precedence)
		{
			return ((global::Uno.UI.BaseActivity)instance).Id;
		}
		private static object GetContentView(object instance, DependencyPropertyValuePrecedences? precedence)
		{
			return ((global::Uno.UI.BaseActivity)instance).ContentView;
		}
		private static object GetDispatcher(object instance, DependencyPropertyValuePrecedences? precedence)
		{
			return ((global::Uno.UI.BaseActivity)instance).Dispatcher;
		}
		private static object GetIsStoreInitialized(object instance, DependencyPropertyValuePrecedences? precedence)
		{
			return ((global::Uno.UI.BaseActivity)instance).IsStoreInitialized;
		}
		private static object GetDataContext(object instance, DependencyPropertyValuePrecedences? precedence)
		{
			// DataContext goes through the dependency property store, and the caller's precedence
			// is passed on so a value can be read at a given precedence level.
			return global::Windows.UI.Xaml.DependencyObjectExtensions.GetValue(instance, global::Uno.UI.BaseActivity.DataContextProperty, precedence);
		}
		private static void SetDataContext(object instance, object value, DependencyPropertyValuePrecedences? precedence)
		{
			global::Windows.UI.Xaml.DependencyObjectExtensions.SetValue(instance, global::Uno.UI.BaseActivity.DataContextProperty, value, precedence);
		}
		private static object GetTemplatedParent(object instance, DependencyPropertyValuePrecedences? precedence)
		{
			return global::Windows.UI.Xaml.DependencyObjectExtensions.GetValue(instance, global::Uno.UI.BaseActivity.TemplatedParentProperty, precedence);
		}
		private static void SetTemplatedParent(object instance, object value, DependencyPropertyValuePrecedences? precedence)
		{
			global::Windows.UI.Xaml.DependencyObjectExtensions.SetValue(instance, global::Uno.UI.BaseActivity.TemplatedParentProperty, value, precedence);
		}
	}
	internal static class MetadataBuilder_128
	{
		internal static IBindableType Build()
		{
			return Build((BindableType)null);
		}
		internal static IBindableType Build(BindableType parent)
		{
			// The DelegateActivity type is built on top of BaseActivity's metadata. After the call
			// below, it holds all six BaseActivity properties and only the DelegateActivity
			// activator.
			var builder = parent ?? new global::Uno.UI.DataBinding.BindableType( 90, typeof( global::Uno.UI.DelegateActivity ) );
			LearnEnglish.MetadataBuilder_121.Build(builder);
			if(parent == null)
			{
				builder.AddActivator(new Uno.UI.DataBinding.ActivatorDelegate(CreateInstance));
			}
			return builder;
		}
		private static object CreateInstance()
		{
			return new global::Uno.UI.DelegateActivity();
		}
	}
}
