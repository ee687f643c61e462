/*
 * Registers the binding metadata for Android's AdapterView. Build creates a BindableType or
 * extends one passed by a caller, first lets MetadataBuilder_010 add its entries to that same
 * object, and then adds the AdapterView members with their getters and setters. Each accessor
 * casts the untyped instance to AdapterView and ignores the precedence argument, and no activator
 * is registered here.
 */
using System;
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
using AdapterView = Android.Widget.AdapterView;

namespace LearnEnglish
{
	internal static class MetadataBuilder_143
	{
		internal static Uno.UI.DataBinding.IBindableType Build() => Build(null);

		internal static Uno.UI.DataBinding.IBindableType Build(Uno.UI.DataBinding.BindableType parent)
		{
			// With a parent, that same object is filled in and returned, so a derived type's
			// builder can reuse it.
			var _type = parent ?? new Uno.UI.DataBinding.BindableType(213, typeof(Android.Widget.AdapterView));
			// This runs before this type's own properties are added, so MetadataBuilder_010's
			// entries come first on the same object.
			MetadataBuilder_010.Build(_type);
			// Only EmptyView and the three listener properties get setters; the rest are read-only
			// to bindings.
			_type.AddProperty("Count", typeof(int), GetCount, null);
			_type.AddProperty("EmptyView", typeof(Android.Views.View), GetEmptyView, SetEmptyView);
			_type.AddProperty("FirstVisiblePosition", typeof(int), GetFirstVisiblePosition, null);
			_type.AddProperty("LastVisiblePosition", typeof(int), GetLastVisiblePosition, null);
			_type.AddProperty("OnItemClickListener", typeof(Android.Widget.AdapterView.IOnItemClickListener), GetOnItemClickListener, SetOnItemClickListener);
			_type.AddProperty("OnItemLongClickListener", typeof(Android.Widget.AdapterView.IOnItemLongClickListener), GetOnItemLongClickListener, SetOnItemLongClickListener);
			_type.AddProperty("OnItemSelectedListener", typeof(Android.Widget.AdapterView.IOnItemSelectedListener), GetOnItemSelectedListener, SetOnItemSelectedListener);
			_type.AddProperty("SelectedItem", typeof(Java.Lang.Object), GetSelectedItem, null);
			// SelectedItemId is declared long, so its getter returns a boxed Int64.
			_type.AddProperty("SelectedItemId", typeof(long), GetSelectedItemId, null);
			_type.AddProperty("SelectedItemPosition", typeof(int), GetSelectedItemPosition, null);
			_type.AddProperty("SelectedView", typeof(Android.Views.View), GetSelectedView, null);
			return _type;
		}

		/// <summary>
		/// Casting the instance to AdapterView throws InvalidCastException for any other type, and
		/// the int result is boxed.
		/// </summary>
		private static object GetCount(object instance, Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			return ((Android.Widget.AdapterView)instance).Count;
		}

		private static object GetEmptyView(object instance, Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			return ((Android.Widget.AdapterView)instance).EmptyView;
		}

		/// <summary>
		/// A reference cast with no null check: null is passed to EmptyView as is, and a value that
		/// is not a View throws InvalidCastException.
		/// </summary>
		private static void SetEmptyView(object instance, object value, Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			((Android.Widget.AdapterView)instance).EmptyView = (Android.Views.View)value;
		}

		/// <summary>
		/// The first and last visible positions are read on each call, so a binding holds a value
		/// only as of its last read.
		/// </summary>
		private static object GetFirstVisiblePosition(object instance, Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			return ((Android.Widget.AdapterView)instance).FirstVisiblePosition;
		}

		private static object GetLastVisiblePosition(object instance, Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			return ((Android.Widget.AdapterView)instance).LastVisiblePosition;
		}

		private static object GetOnItemClickListener(object instance, Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			return ((Android.Widget.AdapterView)instance).OnItemClickListener;
		}

		/// <summary>
		/// The listener setters cast to the matching listener interface. A value that does not
		/// implement it throws InvalidCastException, and null is assigned as is.
		/// </summary>
		private static void SetOnItemClickListener(object instance, object value, Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			((Android.Widget.AdapterView)instance).OnItemClickListener = (Android.Widget.AdapterView.IOnItemClickListener)value;
		}

		private static object GetOnItemLongClickListener(object instance, Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			return ((Android.Widget.AdapterView)instance).OnItemLongClickListener;
		}

		private static void SetOnItemLongClickListener(object instance, object value, Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			((Android.Widget.AdapterView)instance).OnItemLongClickListener = (Android.Widget.AdapterView.IOnItemLongClickListener)value;
		}

		private static object GetOnItemSelectedListener(object instance, Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			return ((Android.Widget.AdapterView)instance).OnItemSelectedListener;
		}

		private static void SetOnItemSelectedListener(object instance, object value, Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			((Android.Widget.AdapterView)instance).OnItemSelectedListener = (Android.Widget.AdapterView.IOnItemSelectedListener)value;
		}

		/// <summary>
		/// SelectedItem comes back as an unconverted Java.Lang.Object and may be null.
		/// </summary>
		private static object GetSelectedItem(object instance, Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			return ((Android.Widget.AdapterView)instance).SelectedItem;
		}

		private static object GetSelectedItemId(object instance, Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			return ((Android.Widget.AdapterView)instance).SelectedItemId;
		}

		/// <summary>
		/// Returns a boxed int, and with no setter the selection cannot be changed through this
		/// metadata.
		/// </summary>
		private static object GetSelectedItemPosition(object instance, Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			return ((Android.Widget.AdapterView)instance).SelectedItemPosition;
		}

		/// <summary>
		/// Like every getter in this class, it caches no value between calls.
		/// </summary>
		private static object GetSelectedView(object instance, Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			return ((Android.Widget.AdapterView)instance).SelectedView;
		}
	}
}
