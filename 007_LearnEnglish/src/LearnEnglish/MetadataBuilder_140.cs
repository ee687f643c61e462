/*
 * Registers the binding metadata for the support-library Fragment. Build either creates a
 * BindableType for Fragment or fills in one passed by a derived type's builder, and adds an
 * activator only in the first case. It then lists each exposed member with its type, a static
 * getter and an optional setter. Every accessor casts the untyped instance to Fragment and reads
 * or writes the property directly, ignoring the precedence argument. Members registered with a
 * null setter are read-only to bindings.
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
using Fragment = Android.Support.V4.App.Fragment;

namespace LearnEnglish
{
	internal static class MetadataBuilder_140
	{
		/// <summary>
		/// Parameterless entry point for when Fragment itself is the bound type; it is the same as
		/// passing no parent.
		/// </summary>
		internal static Uno.UI.DataBinding.IBindableType Build() => Build(null);

		internal static Uno.UI.DataBinding.IBindableType Build(Uno.UI.DataBinding.BindableType parent)
		{
			// A caller such as MetadataBuilder_139 passes its own type here so that Fragment's
			// members are added to the derived type's metadata; that same object is returned.
			var _type = parent ?? new Uno.UI.DataBinding.BindableType(44, typeof(Android.Support.V4.App.Fragment));
			// The activator is registered only for Fragment's own metadata. With a parent, the
			// type being described is a different class, and an activator that builds a plain
			// Fragment would yield the wrong instance type.
			if (parent == null)
			{
				_type.AddActivator(CreateInstance);
			}
			// Each line pairs a property name with its declared type, a getter and a setter; null
			// as the setter marks the property read-only, as for Activity, ChildFragmentManager
			// and Context.
			_type.AddProperty("Activity", typeof(Android.Support.V4.App.FragmentActivity), GetActivity, null);
			// Every boolean property with a setter uses one that ignores null; see
			// SetAllowEnterTransitionOverlap.
			_type.AddProperty("AllowEnterTransitionOverlap", typeof(bool), GetAllowEnterTransitionOverlap, SetAllowEnterTransitionOverlap);
			_type.AddProperty("AllowReturnTransitionOverlap", typeof(bool), GetAllowReturnTransitionOverlap, SetAllowReturnTransitionOverlap);
			_type.AddProperty("Arguments", typeof(Android.OS.Bundle), GetArguments, SetArguments);
			_type.AddProperty("ChildFragmentManager", typeof(Android.Support.V4.App.FragmentManager), GetChildFragmentManager, null);
			_type.AddProperty("Context", typeof(Android.Content.Context), GetContext, null);
			// The transition properties are typed as Java.Lang.Object, and their setters assign
			// with a plain cast, so null is passed through to the fragment.
			_type.AddProperty("EnterTransition", typeof(Java.Lang.Object), GetEnterTransition, SetEnterTransition);
			_type.AddProperty("ExitTransition", typeof(Java.Lang.Object), GetExitTransition, SetExitTransition);
			_type.AddProperty("FragmentManager", typeof(Android.Support.V4.App.FragmentManager), GetFragmentManager, null);
			_type.AddProperty("HasOptionsMenu", typeof(bool), GetHasOptionsMenu, SetHasOptionsMenu);
			_type.AddProperty("Host", typeof(Java.Lang.Object), GetHost, null);
			_type.AddProperty("Id", typeof(int), GetId, null);
			_type.AddProperty("IsAdded", typeof(bool), GetIsAdded, null);
			_type.AddProperty("IsDetached", typeof(bool), GetIsDetached, null);
			_type.AddProperty("IsHidden", typeof(bool), GetIsHidden, null);
			_type.AddProperty("IsInLayout", typeof(bool), GetIsInLayout, null);
			_type.AddProperty("IsMenuVisible", typeof(bool), GetIsMenuVisible, null);
			_type.AddProperty("IsRemoving", typeof(bool), GetIsRemoving, null);
			_type.AddProperty("IsResumed", typeof(bool), GetIsResumed, null);
			_type.AddProperty("IsStateSaved", typeof(bool), GetIsStateSaved, null);
			_type.AddProperty("IsVisible", typeof(bool), GetIsVisible, null);
			_type.AddProperty("LayoutInflater", typeof(Android.Views.LayoutInflater), GetLayoutInflater, null);
			_type.AddProperty("Lifecycle", typeof(Android.Arch.Lifecycle.Lifecycle), GetLifecycle, null);
			_type.AddProperty("LoaderManager", typeof(Android.Support.V4.App.LoaderManager), GetLoaderManager, null);
			_type.AddProperty("ParentFragment", typeof(Android.Support.V4.App.Fragment), GetParentFragment, null);
			_type.AddProperty("ReenterTransition", typeof(Java.Lang.Object), GetReenterTransition, SetReenterTransition);
			_type.AddProperty("Resources", typeof(Android.Content.Res.Resources), GetResources, null);
			_type.AddProperty("RetainInstance", typeof(bool), GetRetainInstance, SetRetainInstance);
			_type.AddProperty("ReturnTransition", typeof(Java.Lang.Object), GetReturnTransition, SetReturnTransition);
			_type.AddProperty("SharedElementEnterTransition", typeof(Java.Lang.Object), GetSharedElementEnterTransition, SetSharedElementEnterTransition);
			_type.AddProperty("SharedElementReturnTransition", typeof(Java.Lang.Object), GetSharedElementReturnTransition, SetSharedElementReturnTransition);
			// Tag is exposed as a string but has no setter here.
			_type.AddProperty("Tag", typeof(string), GetTag, null);
			_type.AddProperty("TargetFragment", typeof(Android.Support.V4.App.Fragment), GetTargetFragment, null);
			_type.AddProperty("TargetRequestCode", typeof(int), GetTargetRequestCode, null);
			_type.AddProperty("UserVisibleHint", typeof(bool), GetUserVisibleHint, SetUserVisibleHint);
			_type.AddProperty("View", typeof(Android.Views.View), GetView, null);
			_type.AddProperty("ViewLifecycleOwner", typeof(Android.Arch.Lifecycle.ILifecycleOwner), GetViewLifecycleOwner, null);
			_type.AddProperty("ViewLifecycleOwnerLiveData", typeof(Android.Arch.Lifecycle.LiveData), GetViewLifecycleOwnerLiveData, null);
			_type.AddProperty("ViewModelStore", typeof(Android.Arch.Lifecycle.ViewModelStore), GetViewModelStore, null);
			return _type;
		}

		/// <summary>
		/// Reached only through the activator, which exists only on metadata built without a
		/// parent; it always returns a new Fragment that is not yet added anywhere.
		/// </summary>
		private static object CreateInstance()
		{
			return new Android.Support.V4.App.Fragment();
		}

		/// <summary>
		/// Getters cast the untyped instance to Fragment, so an instance of another type throws
		/// InvalidCastException. The precedence argument is unused because these are plain
		/// properties, not dependency properties.
		/// </summary>
		private static object GetActivity(object instance, Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			return ((Android.Support.V4.App.Fragment)instance).Activity;
		}

		/// <summary>
		/// Getters and setters for a bool property come in pairs, and the getter boxes the current
		/// value into object.
		/// </summary>
		private static object GetAllowEnterTransitionOverlap(object instance, Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			return ((Android.Support.V4.App.Fragment)instance).AllowEnterTransitionOverlap;
		}

		private static void SetAllowEnterTransitionOverlap(object instance, object value, Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			// The null check prevents unboxing null into bool, which would throw a
			// NullReferenceException; a null value leaves the current setting unchanged.
			if (value != null)
			{
				((Android.Support.V4.App.Fragment)instance).AllowEnterTransitionOverlap = (bool)value;
			}
		}

		private static object GetAllowReturnTransitionOverlap(object instance, Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			return ((Android.Support.V4.App.Fragment)instance).AllowReturnTransitionOverlap;
		}

		private static void SetAllowReturnTransitionOverlap(object instance, object value, Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			// Same null guard as SetAllowEnterTransitionOverlap: null is ignored rather than
			// unboxed.
			if (value != null)
			{
				((Android.Support.V4.App.Fragment)instance).AllowReturnTransitionOverlap = (bool)value;
			}
		}

		private static object GetArguments(object instance, Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			return ((Android.Support.V4.App.Fragment)instance).Arguments;
		}

		/// <summary>
		/// A reference type needs no null guard: null is cast and assigned as is, while a value
		/// that is not a Bundle throws InvalidCastException.
		/// </summary>
		private static void SetArguments(object instance, object value, Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			((Android.Support.V4.App.Fragment)instance).Arguments = (Android.OS.Bundle)value;
		}

		private static object GetChildFragmentManager(object instance, Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			return ((Android.Support.V4.App.Fragment)instance).ChildFragmentManager;
		}

		private static object GetContext(object instance, Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			return ((Android.Support.V4.App.Fragment)instance).Context;
		}

		/// <summary>
		/// Transition getters return whatever object is stored, possibly null, as a
		/// Java.Lang.Object without converting it.
		/// </summary>
		private static object GetEnterTransition(object instance, Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			return ((Android.Support.V4.App.Fragment)instance).EnterTransition;
		}

		/// <summary>
		/// Uses the same plain cast as SetArguments: any Java.Lang.Object is accepted, and an
		/// object of another type throws InvalidCastException.
		/// </summary>
		private static void SetEnterTransition(object instance, object value, Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			((Android.Support.V4.App.Fragment)instance).EnterTransition = (Java.Lang.Object)value;
		}

		private static object GetExitTransition(object instance, Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			return ((Android.Support.V4.App.Fragment)instance).ExitTransition;
		}

		private static void SetExitTransition(object instance, object value, Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			((Android.Support.V4.App.Fragment)instance).ExitTransition = (Java.Lang.Object)value;
		}

		/// <summary>
		/// FragmentManager is a separate property from ChildFragmentManager above, and both are
		/// read-only here.
		/// </summary>
		private static object GetFragmentManager(object instance, Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			return ((Android.Support.V4.App.Fragment)instance).FragmentManager;
		}

		private static object GetHasOptionsMenu(object instance, Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			return ((Android.Support.V4.App.Fragment)instance).HasOptionsMenu;
		}

		private static void SetHasOptionsMenu(object instance, object value, Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			// A bound null leaves HasOptionsMenu as it was instead of turning it off.
			if (value != null)
			{
				((Android.Support.V4.App.Fragment)instance).HasOptionsMenu = (bool)value;
			}
		}

		/// <summary>
		/// Host is typed as Java.Lang.Object, so a binding gets it without a more specific type.
		/// </summary>
		private static object GetHost(object instance, Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			return ((Android.Support.V4.App.Fragment)instance).Host;
		}

		/// <summary>
		/// The int is boxed into object, so a binding receives a boxed Int32 rather than the raw
		/// value.
		/// </summary>
		private static object GetId(object instance, Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			return ((Android.Support.V4.App.Fragment)instance).Id;
		}

		/// <summary>
		/// The Is* getters from here to GetIsVisible return boxed bool values read at call time;
		/// nothing in this class raises change notifications, so a binding sees later changes only
		/// when it reads again.
		/// </summary>
		private static object GetIsAdded(object instance, Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			return ((Android.Support.V4.App.Fragment)instance).IsAdded;
		}

		private static object GetIsDetached(object instance, Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			return ((Android.Support.V4.App.Fragment)instance).IsDetached;
		}

		private static object GetIsHidden(object instance, Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			return ((Android.Support.V4.App.Fragment)instance).IsHidden;
		}

		private static object GetIsInLayout(object instance, Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			return ((Android.Support.V4.App.Fragment)instance).IsInLayout;
		}

		private static object GetIsMenuVisible(object instance, Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			return ((Android.Support.V4.App.Fragment)instance).IsMenuVisible;
		}

		private static object GetIsRemoving(object instance, Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			return ((Android.Support.V4.App.Fragment)instance).IsRemoving;
		}

		private static object GetIsResumed(object instance, Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			return ((Android.Support.V4.App.Fragment)instance).IsResumed;
		}

		private static object GetIsStateSaved(object instance, Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			return ((Android.Support.V4.App.Fragment)instance).IsStateSaved;
		}

		private static object GetIsVisible(object instance, Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			return ((Android.Support.V4.App.Fragment)instance).IsVisible;
		}

		private static object GetLayoutInflater(object instance, Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			return ((Android.Support.V4.App.Fragment)instance).LayoutInflater;
		}

		/// <summary>
		/// The Lifecycle, LoaderManager and ViewModelStore getters return the fragment's own
		/// objects, and no setter is registered for any of them.
		/// </summary>
		private static object GetLifecycle(object instance, Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			return ((Android.Support.V4.App.Fragment)instance).Lifecycle;
		}

		private static object GetLoaderManager(object instance, Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			return ((Android.Support.V4.App.Fragment)instance).LoaderManager;
		}

		/// <summary>
		/// Returns the parent Fragment or null; no setter is registered.
		/// </summary>
		private static object GetParentFragment(object instance, Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			return ((Android.Support.V4.App.Fragment)instance).ParentFragment;
		}

		private static object GetReenterTransition(object instance, Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			return ((Android.Support.V4.App.Fragment)instance).ReenterTransition;
		}

		/// <summary>
		/// Uses the same plain reference cast as the other transition setters.
		/// </summary>
		private static void SetReenterTransition(object instance, object value, Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			((Android.Support.V4.App.Fragment)instance).ReenterTransition = (Java.Lang.Object)value;
		}

		private static object GetResources(object instance, Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			return ((Android.Support.V4.App.Fragment)instance).Resources;
		}

		private static object GetRetainInstance(object instance, Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			return ((Android.Support.V4.App.Fragment)instance).RetainInstance;
		}

		private static void SetRetainInstance(object instance, object value, Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			// RetainInstance follows the same null rule: null is ignored, and true or false is
			// assigned.
			if (value != null)
			{
				((Android.Support.V4.App.Fragment)instance).RetainInstance = (bool)value;
			}
		}

		private static object GetReturnTransition(object instance, Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			return ((Android.Support.V4.App.Fragment)instance).ReturnTransition;
		}

		private static void SetReturnTransition(object instance, object value, Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			((Android.Support.V4.App.Fragment)instance).ReturnTransition = (Java.Lang.Object)value;
		}

		private static object GetSharedElementEnterTransition(object instance, Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			return ((Android.Support.V4.App.Fragment)instance).SharedElementEnterTransition;
		}

		/// <summary>
		/// The two shared-element transition setters also assign with a plain cast, so null reaches
		/// the fragment unchanged.
		/// </summary>
		private static void SetSharedElementEnterTransition(object instance, object value, Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			((Android.Support.V4.App.Fragment)instance).SharedElementEnterTransition = (Java.Lang.Object)value;
		}

		private static object GetSharedElementReturnTransition(object instance, Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			return ((Android.Support.V4.App.Fragment)instance).SharedElementReturnTransition;
		}

		private static void SetSharedElementReturnTransition(object instance, object value, Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			((Android.Support.V4.App.Fragment)instance).SharedElementReturnTransition = (Java.Lang.Object)value;
		}

		private static object GetTag(object instance, Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			return ((Android.Support.V4.App.Fragment)instance).Tag;
		}

		private static object GetTargetFragment(object instance, Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			return ((Android.Support.V4.App.Fragment)instance).TargetFragment;
		}

		/// <summary>
		/// Returns a boxed int; with no setter, bindings can read the request code but not change
		/// it.
		/// </summary>
		private static object GetTargetRequestCode(object instance, Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			return ((Android.Support.V4.App.Fragment)instance).TargetRequestCode;
		}

		private static object GetUserVisibleHint(object instance, Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			return ((Android.Support.V4.App.Fragment)instance).UserVisibleHint;
		}

		private static void SetUserVisibleHint(object instance, object value, Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			// Null is skipped as in the other bool setters, and any non-bool value throws
			// InvalidCastException when unboxed.
			if (value != null)
			{
				((Android.Support.V4.App.Fragment)instance).UserVisibleHint = (bool)value;
			}
		}

		/// <summary>
		/// View is typed as Android.Views.View and is read-only; the getter returns whatever the
		/// fragment holds, null included.
		/// </summary>
		private static object GetView(object instance, Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			return ((Android.Support.V4.App.Fragment)instance).View;
		}

		private static object GetViewLifecycleOwner(object instance, Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			return ((Android.Support.V4.App.Fragment)instance).ViewLifecycleOwner;
		}

		private static object GetViewLifecycleOwnerLiveData(object instance, Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			// Returns the LiveData object itself, not its current value, so a binding on this
			// property gets the container.
			return ((Android.Support.V4.App.Fragment)instance).ViewLifecycleOwnerLiveData;
		}

		private static object GetViewModelStore(object instance, Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			// Like every getter in this class, it reads the property on each call and keeps no
			// cache.
			return ((Android.Support.V4.App.Fragment)instance).ViewModelStore;
		}
	}
}
