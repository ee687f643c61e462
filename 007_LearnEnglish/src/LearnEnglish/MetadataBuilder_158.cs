/*
 * Registers the Android progress bar's properties for data binding. Build fills a BindableType,
 * either its own or one handed in by a derived builder such as MetadataBuilder_157, first by
 * delegating to MetadataBuilder_011 and then by adding seventeen properties. Each property is
 * paired with a static getter and, for all but IsAnimating, a setter. No activator is added here,
 * so a type from a standalone Build call has none. Getters ignore the precedence argument, read
 * the Android property directly and return value types boxed. Setters for bool and int skip a null
 * value, while the other setters cast and assign without a check.
 */
#pragma warning disable 1591

namespace LearnEnglish
{
	internal static class MetadataBuilder_158
	{
		internal static Uno.UI.DataBinding.IBindableType Build()
		{
			return Build(null);
		}
		internal static Uno.UI.DataBinding.IBindableType Build(Uno.UI.DataBinding.BindableType parent)
		{
			// A parent passed in is filled in place. A null parent makes this builder create the
			// type for ProgressBar itself.
			var bindableType = parent ?? new Uno.UI.DataBinding.BindableType(
				203,
				typeof(global::Android.Widget.ProgressBar)
				 /* TargetType */
			);
			// Members from MetadataBuilder_011 are added to the same object before any of the
			// progress bar's own properties.
			MetadataBuilder_011.Build(bindableType);
			bindableType.AddProperty("Indeterminate", typeof(bool), new Uno.UI.DataBinding.PropertyGetterHandler(GetIndeterminate), new Uno.UI.DataBinding.PropertySetterHandler(SetIndeterminate));
			bindableType.AddProperty("IndeterminateDrawable", typeof(Android.Graphics.Drawables.Drawable), new Uno.UI.DataBinding.PropertyGetterHandler(GetIndeterminateDrawable), new Uno.UI.DataBinding.PropertySetterHandler(SetIndeterminateDrawable));
			bindableType.AddProperty("IndeterminateTintList", typeof(Android.Content.Res.ColorStateList), new Uno.UI.DataBinding.PropertyGetterHandler(GetIndeterminateTintList), new Uno.UI.DataBinding.PropertySetterHandler(SetIndeterminateTintList));
			bindableType.AddProperty("IndeterminateTintMode", typeof(Android.Graphics.PorterDuff.Mode), new Uno.UI.DataBinding.PropertyGetterHandler(GetIndeterminateTintMode), new Uno.UI.DataBinding.PropertySetterHandler(SetIndeterminateTintMode));
			bindableType.AddProperty("Interpolator", typeof(Android.Views.Animations.IInterpolator), new Uno.UI.DataBinding.PropertyGetterHandler(GetInterpolator), new Uno.UI.DataBinding.PropertySetterHandler(SetInterpolator));
			// IsAnimating is registered with a null setter, so binding can read it but never write
			// it.
			bindableType.AddProperty("IsAnimating", typeof(bool), new Uno.UI.DataBinding.PropertyGetterHandler(GetIsAnimating), null);
			bindableType.AddProperty("Max", typeof(int), new Uno.UI.DataBinding.PropertyGetterHandler(GetMax), new Uno.UI.DataBinding.PropertySetterHandler(SetMax));
			bindableType.AddProperty("Min", typeof(int), new Uno.UI.DataBinding.PropertyGetterHandler(GetMin), new Uno.UI.DataBinding.PropertySetterHandler(SetMin));
			bindableType.AddProperty("Progress", typeof(int), new Uno.UI.DataBinding.PropertyGetterHandler(GetProgress), new Uno.UI.DataBinding.PropertySetterHandler(SetProgress));
			bindableType.AddProperty("ProgressBackgroundTintList", typeof(Android.Content.Res.ColorStateList), new Uno.UI.DataBinding.PropertyGetterHandler(GetProgressBackgroundTintList), new Uno.UI.DataBinding.PropertySetterHandler(SetProgressBackgroundTintList));
			bindableType.AddProperty("ProgressBackgroundTintMode", typeof(Android.Graphics.PorterDuff.Mode), new Uno.UI.DataBinding.PropertyGetterHandler(GetProgressBackgroundTintMode), new Uno.UI.DataBinding.PropertySetterHandler(SetProgressBackgroundTintMode));
			bindableType.AddProperty("ProgressDrawable", typeof(Android.Graphics.Drawables.Drawable), new Uno.UI.DataBinding.PropertyGetterHandler(GetProgressDrawable), new Uno.UI.DataBinding.PropertySetterHandler(SetProgressDrawable));
			bindableType.AddProperty("ProgressTintList", typeof(Android.Content.Res.ColorStateList), new Uno.UI.DataBinding.PropertyGetterHandler(GetProgressTintList), new Uno.UI.DataBinding.PropertySetterHandler(SetProgressTintList));
			bindableType.AddProperty("ProgressTintMode", typeof(Android.Graphics.PorterDuff.Mode), new Uno.UI.DataBinding.PropertyGetterHandler(GetProgressTintMode), new Uno.UI.DataBinding.PropertySetterHandler(SetProgressTintMode));
			bindableType.AddProperty("SecondaryProgress", typeof(int), new Uno.UI.DataBinding.PropertyGetterHandler(GetSecondaryProgress), new Uno.UI.DataBinding.PropertySetterHandler(SetSecondaryProgress));
			bindableType.AddProperty("SecondaryProgressTintList", typeof(Android.Content.Res.ColorStateList), new Uno.UI.DataBinding.PropertyGetterHandler(GetSecondaryProgressTintList), new Uno.UI.DataBinding.PropertySetterHandler(SetSecondaryProgressTintList));
			bindableType.AddProperty("SecondaryProgressTintMode", typeof(Android.Graphics.PorterDuff.Mode), new Uno.UI.DataBinding.PropertyGetterHandler(GetSecondaryProgressTintMode), new Uno.UI.DataBinding.PropertySetterHandler(SetSecondaryProgressTintMode));
			return bindableType;
		}
		/// <summary>
		/// Returns the current bool boxed as object. The precedence argument only fits the
		/// PropertyGetterHandler shape and is not read.
		/// </summary>
		private static object GetIndeterminate(object instance, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			return ((global::Android.Widget.ProgressBar)instance).Indeterminate;
		}
		private static void SetIndeterminate(object instance, object value, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			// A null value leaves the control unchanged, because unboxing null to bool would
			// throw. A boxed value of any other type, such as the string "true", still throws
			// InvalidCastException.
			if (value != null)
			{
				((global::Android.Widget.ProgressBar)instance).Indeterminate = (bool)value;
				return;
			}
		}
		private static object GetIndeterminateDrawable(object instance, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			return ((global::Android.Widget.ProgressBar)instance).IndeterminateDrawable;
		}
		/// <summary>
		/// No null check here, so a binding that yields null passes null straight to the Android
		/// IndeterminateDrawable setter.
		/// </summary>
		private static void SetIndeterminateDrawable(object instance, object value, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			((global::Android.Widget.ProgressBar)instance).IndeterminateDrawable = (global::Android.Graphics.Drawables.Drawable)value;
		}
		private static object GetIndeterminateTintList(object instance, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			return ((global::Android.Widget.ProgressBar)instance).IndeterminateTintList;
		}
		/// <summary>
		/// The value is cast directly to ColorStateList, so a null value is assigned as null and
		/// any other type throws InvalidCastException.
		/// </summary>
		private static void SetIndeterminateTintList(object instance, object value, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			((global::Android.Widget.ProgressBar)instance).IndeterminateTintList = (global::Android.Content.Res.ColorStateList)value;
		}
		private static object GetIndeterminateTintMode(object instance, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			return ((global::Android.Widget.ProgressBar)instance).IndeterminateTintMode;
		}
		private static void SetIndeterminateTintMode(object instance, object value, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			((global::Android.Widget.ProgressBar)instance).IndeterminateTintMode = (global::Android.Graphics.PorterDuff.Mode)value;
		}
		private static object GetInterpolator(object instance, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			return ((global::Android.Widget.ProgressBar)instance).Interpolator;
		}
		/// <summary>
		/// A null value is cast and assigned like any other interpolator, with no guard.
		/// </summary>
		private static void SetInterpolator(object instance, object value, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			((global::Android.Widget.ProgressBar)instance).Interpolator = (global::Android.Views.Animations.IInterpolator)value;
		}
		/// <summary>
		/// Reports what the Android widget says at the moment of the call. The value is not cached,
		/// so each read reflects the current animation state.
		/// </summary>
		private static object GetIsAnimating(object instance, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			return ((global::Android.Widget.ProgressBar)instance).IsAnimating;
		}
		private static object GetMax(object instance, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			return ((global::Android.Widget.ProgressBar)instance).Max;
		}
		/// <summary>
		/// Unboxing needs the exact type. A boxed int 100 sets Max to 100, but a boxed long 100L or
		/// double 100.0 throws InvalidCastException instead of being converted.
		/// </summary>
		private static void SetMax(object instance, object value, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			// A null value is ignored, so binding null never resets Max.
			if (value != null)
			{
				((global::Android.Widget.ProgressBar)instance).Max = (int)value;
				return;
			}
		}
		private static object GetMin(object instance, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			return ((global::Android.Widget.ProgressBar)instance).Min;
		}
		private static void SetMin(object instance, object value, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			// Same guard as SetMax. Null leaves Min as it was, and only a boxed int is accepted.
			if (value != null)
			{
				((global::Android.Widget.ProgressBar)instance).Min = (int)value;
				return;
			}
		}
		private static object GetProgress(object instance, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			return ((global::Android.Widget.ProgressBar)instance).Progress;
		}
		private static void SetProgress(object instance, object value, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			// Progress is written only for a non-null boxed int. For example, a boxed 42 sets
			// Progress to 42, and null changes nothing.
			if (value != null)
			{
				((global::Android.Widget.ProgressBar)instance).Progress = (int)value;
				return;
			}
		}
		private static object GetProgressBackgroundTintList(object instance, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			return ((global::Android.Widget.ProgressBar)instance).ProgressBackgroundTintList;
		}
		/// <summary>
		/// A null value reaches the Android setter unchanged, because a reference cast has no
		/// guard.
		/// </summary>
		private static void SetProgressBackgroundTintList(object instance, object value, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			((global::Android.Widget.ProgressBar)instance).ProgressBackgroundTintList = (global::Android.Content.Res.ColorStateList)value;
		}
		private static object GetProgressBackgroundTintMode(object instance, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			return ((global::Android.Widget.ProgressBar)instance).ProgressBackgroundTintMode;
		}
		/// <summary>
		/// The value is cast to PorterDuff.Mode without a null check, unlike the bool and int
		/// setters.
		/// </summary>
		private static void SetProgressBackgroundTintMode(object instance, object value, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			((global::Android.Widget.ProgressBar)instance).ProgressBackgroundTintMode = (global::Android.Graphics.PorterDuff.Mode)value;
		}
		private static object GetProgressDrawable(object instance, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			return ((global::Android.Widget.ProgressBar)instance).ProgressDrawable;
		}
		/// <summary>
		/// The Drawable is assigned directly. The handler does no copying or validation of its own.
		/// </summary>
		private static void SetProgressDrawable(object instance, object value, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			((global::Android.Widget.ProgressBar)instance).ProgressDrawable = (global::Android.Graphics.Drawables.Drawable)value;
		}
		private static object GetProgressTintList(object instance, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			return ((global::Android.Widget.ProgressBar)instance).ProgressTintList;
		}
		/// <summary>
		/// Like the other tint list setters, this one casts and assigns with no null check.
		/// </summary>
		private static void SetProgressTintList(object instance, object value, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			((global::Android.Widget.ProgressBar)instance).ProgressTintList = (global::Android.Content.Res.ColorStateList)value;
		}
		private static object GetProgressTintMode(object instance, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			return ((global::Android.Widget.ProgressBar)instance).ProgressTintMode;
		}
		private static void SetProgressTintMode(object instance, object value, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			((global::Android.Widget.ProgressBar)instance).ProgressTintMode = (global::Android.Graphics.PorterDuff.Mode)value;
		}
		private static object GetSecondaryProgress(object instance, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			return ((global::Android.Widget.ProgressBar)instance).SecondaryProgress;
		}
		/// <summary>
		/// The int guard pattern is used again. Null is skipped, and a boxed int such as 30 becomes
		/// the secondary progress value.
		/// </summary>
		private static void SetSecondaryProgress(object instance, object value, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			if (value != null)
			{
				((global::Android.Widget.ProgressBar)instance).SecondaryProgress = (int)value;
				return;
			}
		}
		private static object GetSecondaryProgressTintList(object instance, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			return ((global::Android.Widget.ProgressBar)instance).SecondaryProgressTintList;
		}
		private static void SetSecondaryProgressTintList(object instance, object value, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			((global::Android.Widget.ProgressBar)instance).SecondaryProgressTintList = (global::Android.Content.Res.ColorStateList)value;
		}
		private static object GetSecondaryProgressTintMode(object instance, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			return ((global::Android.Widget.ProgressBar)instance).SecondaryProgressTintMode;
		}
		/// <summary>
		/// This is the last setter registered by Build. It casts straight to PorterDuff.Mode like
		/// the other tint mode setters.
		/// </summary>
		private static void SetSecondaryProgressTintMode(object instance, object value, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			((global::Android.Widget.ProgressBar)instance).SecondaryProgressTintMode = (global::Android.Graphics.PorterDuff.Mode)value;
		}
	}
}
