/*
 * Registers the six members DoubleKeyFrame exposes to Uno data binding, on a fresh descriptor or
 * on one passed in by a derived builder such as MetadataBuilder_647. Dispatcher and
 * IsStoreInitialized are read straight from CLR properties and have no setter. Value, KeyTime,
 * DataContext and TemplatedParent read and write through their dependency properties with the
 * caller's precedence. No activator is registered here, so the descriptor can create an instance
 * only if a derived builder adds one.
 */
#pragma warning disable 105
using System;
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
	internal static class MetadataBuilder_648
	{
		/// <summary>
		/// Builds a standalone DoubleKeyFrame descriptor, which has properties but no activator.
		/// </summary>
		internal static global::Uno.UI.DataBinding.IBindableType Build()
		{
			return Build(null);
		}

		internal static global::Uno.UI.DataBinding.IBindableType Build(global::Uno.UI.DataBinding.BindableType parent)
		{

			// With a parent, these properties are appended to the caller's descriptor and that
			// same object is returned.
			var builder = parent ?? new global::Uno.UI.DataBinding.BindableType((int)6, typeof (global::Windows.UI.Xaml.Media.Animation.DoubleKeyFrame));
			builder.AddProperty ( "Dispatcher", typeof (global::Windows.UI.Core.CoreDispatcher), GetDispatcher, null);
			builder.AddProperty ( "IsStoreInitialized", typeof (bool), GetIsStoreInitialized, null);
			// Value is declared with type object, and its setter forwards any value without
			// conversion.
			builder.AddProperty ( "Value", typeof (global::System.Object), GetValue, SetValue);
			builder.AddProperty ( "KeyTime", typeof (global::Windows.UI.Xaml.Media.Animation.KeyTime), GetKeyTime, SetKeyTime);
			builder.AddProperty ( "DataContext", typeof (object), GetDataContext, SetDataContext);
			builder.AddProperty ( "TemplatedParent", typeof (global::Windows.UI.Xaml.DependencyObject), GetTemplatedParent, SetTemplatedParent);
			return builder;

		}
		/// <summary>
		/// Precedence is ignored, because Dispatcher is read as a plain CLR property rather than
		/// through a dependency property.
		/// </summary>
		private static object GetDispatcher(object instance, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			var target = (global::Windows.UI.Xaml.Media.Animation.DoubleKeyFrame)instance;
			return target.Dispatcher;
		}
		private static object GetIsStoreInitialized(object instance, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			var target = (global::Windows.UI.Xaml.Media.Animation.DoubleKeyFrame)instance;
			// The bool is boxed when returned as object.
			return target.IsStoreInitialized;
		}
		private static object GetValue(object instance, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			var target = (global::Windows.UI.Xaml.Media.Animation.DoubleKeyFrame)instance;
			// Each dependency-property accessor here follows one pattern: cast the instance, then
			// call GetValue or SetValue with DoubleKeyFrame's static property field and the
			// precedence passed in.
			return (object)target.GetValue(global::Windows.UI.Xaml.Media.Animation.DoubleKeyFrame.ValueProperty, precedence);
		}
		private static void SetValue(object instance, object value, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			var target = (global::Windows.UI.Xaml.Media.Animation.DoubleKeyFrame)instance;
			// A null instance casts to null and then fails with NullReferenceException on this
			// call. An instance of an unrelated type fails earlier, at the cast.
			target.SetValue(global::Windows.UI.Xaml.Media.Animation.DoubleKeyFrame.ValueProperty, value, precedence);
		}
		private static object GetKeyTime(object instance, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			var target = (global::Windows.UI.Xaml.Media.Animation.DoubleKeyFrame)instance;
			return (object)target.GetValue(global::Windows.UI.Xaml.Media.Animation.DoubleKeyFrame.KeyTimeProperty, precedence);
		}
		private static void SetKeyTime(object instance, object value, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			var target = (global::Windows.UI.Xaml.Media.Animation.DoubleKeyFrame)instance;
			target.SetValue(global::Windows.UI.Xaml.Media.Animation.DoubleKeyFrame.KeyTimeProperty, value, precedence);
		}
		private static object GetDataContext(object instance, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			var target = (global::Windows.UI.Xaml.Media.Animation.DoubleKeyFrame)instance;
			return (object)target.GetValue(global::Windows.UI.Xaml.Media.Animation.DoubleKeyFrame.DataContextProperty, precedence);
		}
		private static void SetDataContext(object instance, object value, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			var target = (global::Windows.UI.Xaml.Media.Animation.DoubleKeyFrame)instance;
			target.SetValue(global::Windows.UI.Xaml.Media.Animation.DoubleKeyFrame.DataContextProperty, value, precedence);
		}
		private static object GetTemplatedParent(object instance, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			var target = (global::Windows.UI.Xaml.Media.Animation.DoubleKeyFrame)instance;
			return (object)target.GetValue(global::Windows.UI.Xaml.Media.Animation.DoubleKeyFrame.TemplatedParentProperty, precedence);
		}
		private static void SetTemplatedParent(object instance, object value, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			var target = (global::Windows.UI.Xaml.Media.Animation.DoubleKeyFrame)instance;
			target.SetValue(global::Windows.UI.Xaml.Media.Animation.DoubleKeyFrame.TemplatedParentProperty, value, precedence);
		}
	}
}
