/*
 * Describes ColorKeyFrame to the Uno data-binding layer as an IBindableType, so bindings can
 * create the object and reach its members by name. Build either starts a new BindableType or adds
 * to one handed in by a derived builder. It attaches an activator only in the first case, then
 * registers six named properties, each paired with a static getter and, where writable, a setter.
 * Every accessor casts the untyped instance to ColorKeyFrame, then reads a CLR property or calls
 * GetValue or SetValue with the matching dependency property and precedence.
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
	internal static class MetadataBuilder_640
	{
		/// <summary>
		/// Standalone entry: passing null makes the overload below build a fresh ColorKeyFrame
		/// descriptor that includes its activator.
		/// </summary>
		internal static global::Uno.UI.DataBinding.IBindableType Build()
		{
			return Build(null);
		}

		/// <summary>
		/// When parent is not null, the caller owns the descriptor, as MetadataBuilder_646 does for
		/// DiscreteColorKeyFrame. This method then only appends the ColorKeyFrame properties to it
		/// and returns that same object.
		/// </summary>
		internal static global::Uno.UI.DataBinding.IBindableType Build(global::Uno.UI.DataBinding.BindableType parent)
		{

			var builder = parent ?? new global::Uno.UI.DataBinding.BindableType((int)6, typeof (global::Windows.UI.Xaml.Media.Animation.ColorKeyFrame));

			
			// Only a standalone build registers CreateInstance. A derived builder passes its own
			// descriptor and adds its own activator, so the object created is the derived type
			// rather than a plain ColorKeyFrame.
			if(parent == null)
			{
				builder.AddActivator(CreateInstance);
			}

			// Dispatcher and IsStoreInitialized get a null setter, so through this descriptor they
			// can be read but not assigned.
			builder.AddProperty ( "Dispatcher", typeof (global::Windows.UI.Core.CoreDispatcher), GetDispatcher, null);
			builder.AddProperty ( "IsStoreInitialized", typeof (bool), GetIsStoreInitialized, null);
			builder.AddProperty ( "DataContext", typeof (object), GetDataContext, SetDataContext);
			builder.AddProperty ( "TemplatedParent", typeof (global::Windows.UI.Xaml.DependencyObject), GetTemplatedParent, SetTemplatedParent);
			builder.AddProperty ( "KeyTime", typeof (global::Windows.UI.Xaml.Media.Animation.KeyTime), GetKeyTime, SetKeyTime);
			// Value is declared with type object, and its setter hands whatever it receives
			// straight to SetValue.
			builder.AddProperty ( "Value", typeof (global::System.Object), GetValue, SetValue);

			return builder;

		}
		private static object CreateInstance()
		{
			return new global::Windows.UI.Xaml.Media.Animation.ColorKeyFrame();
		}
		/// <summary>
		/// Reads the CLR property directly, so the precedence argument is ignored here and in
		/// GetIsStoreInitialized.
		/// </summary>
		private static object GetDispatcher(object instance, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			var target = (global::Windows.UI.Xaml.Media.Animation.ColorKeyFrame)instance;
			return target.Dispatcher;
		}
		private static object GetIsStoreInitialized(object instance, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			var target = (global::Windows.UI.Xaml.Media.Animation.ColorKeyFrame)instance;
			return target.IsStoreInitialized;
		}
		private static object GetDataContext(object instance, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			var target = (global::Windows.UI.Xaml.Media.Animation.ColorKeyFrame)instance;
			// Forwards the requested precedence unchanged to GetValue; every dependency-property
			// getter and setter below follows the same pattern.
			return (object)target.GetValue(global::Windows.UI.Xaml.Media.Animation.ColorKeyFrame.DataContextProperty, precedence);
		}
		private static void SetDataContext(object instance, object value, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			var target = (global::Windows.UI.Xaml.Media.Animation.ColorKeyFrame)instance;
			target.SetValue(global::Windows.UI.Xaml.Media.Animation.ColorKeyFrame.DataContextProperty, value, precedence);
		}
		private static object GetTemplatedParent(object instance, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			var target = (global::Windows.UI.Xaml.Media.Animation.ColorKeyFrame)instance;
			return (object)target.GetValue(global::Windows.UI.Xaml.Media.Animation.ColorKeyFrame.TemplatedParentProperty, precedence);
		}
		private static void SetTemplatedParent(object instance, object value, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			var target = (global::Windows.UI.Xaml.Media.Animation.ColorKeyFrame)instance;
			target.SetValue(global::Windows.UI.Xaml.Media.Animation.ColorKeyFrame.TemplatedParentProperty, value, precedence);
		}
		private static object GetKeyTime(object instance, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			var target = (global::Windows.UI.Xaml.Media.Animation.ColorKeyFrame)instance;
			return (object)target.GetValue(global::Windows.UI.Xaml.Media.Animation.ColorKeyFrame.KeyTimeProperty, precedence);
		}
		private static void SetKeyTime(object instance, object value, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			var target = (global::Windows.UI.Xaml.Media.Animation.ColorKeyFrame)instance;
			target.SetValue(global::Windows.UI.Xaml.Media.Animation.ColorKeyFrame.KeyTimeProperty, value, precedence);
		}
		private static object GetValue(object instance, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			var target = (global::Windows.UI.Xaml.Media.Animation.ColorKeyFrame)instance;
			return (object)target.GetValue(global::Windows.UI.Xaml.Media.Animation.ColorKeyFrame.ValueProperty, precedence);
		}
		private static void SetValue(object instance, object value, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			// The cast throws InvalidCastException if the instance is not a ColorKeyFrame. A null
			// instance casts to null and fails on the SetValue call instead.
			var target = (global::Windows.UI.Xaml.Media.Animation.ColorKeyFrame)instance;
			target.SetValue(global::Windows.UI.Xaml.Media.Animation.ColorKeyFrame.ValueProperty, value, precedence);
		}
	}
}
