/*
 * Registers the AppCompat radio button's two support tint properties for data binding. Build
 * creates or fills a BindableType, lets MetadataBuilder_161 add the plain radio button members
 * first, and then adds SupportButtonTintList and SupportButtonTintMode with getters and setters.
 * No activator is added, so a standalone Build result has none.
 */
#pragma warning disable 1591

namespace LearnEnglish
{
	internal static class MetadataBuilder_160
	{
		internal static Uno.UI.DataBinding.IBindableType Build()
		{
			return Build(null);
		}
		internal static Uno.UI.DataBinding.IBindableType Build(Uno.UI.DataBinding.BindableType parent)
		{
			// A parent passed in is filled in place. A null parent creates a type for
			// AppCompatRadioButton.
			var bindableType = parent ?? new Uno.UI.DataBinding.BindableType(
				289,
				typeof(global::Android.Support.V7.Widget.AppCompatRadioButton)
				 /* TargetType */
			);
			// The base chain runs before the two support tint properties are added.
			MetadataBuilder_161.Build(bindableType);
			bindableType.AddProperty("SupportButtonTintList", typeof(Android.Content.Res.ColorStateList), new Uno.UI.DataBinding.PropertyGetterHandler(GetSupportButtonTintList), new Uno.UI.DataBinding.PropertySetterHandler(SetSupportButtonTintList));
			bindableType.AddProperty("SupportButtonTintMode", typeof(Android.Graphics.PorterDuff.Mode), new Uno.UI.DataBinding.PropertyGetterHandler(GetSupportButtonTintMode), new Uno.UI.DataBinding.PropertySetterHandler(SetSupportButtonTintMode));
			return bindableType;
		}
		private static object GetSupportButtonTintList(object instance, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			return ((global::Android.Support.V7.Widget.AppCompatRadioButton)instance).SupportButtonTintList;
		}
		/// <summary>
		/// The setter casts without a null check, so null is assigned as null and a
		/// non-ColorStateList value throws InvalidCastException.
		/// </summary>
		private static void SetSupportButtonTintList(object instance, object value, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			((global::Android.Support.V7.Widget.AppCompatRadioButton)instance).SupportButtonTintList = (global::Android.Content.Res.ColorStateList)value;
		}
		private static object GetSupportButtonTintMode(object instance, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			return ((global::Android.Support.V7.Widget.AppCompatRadioButton)instance).SupportButtonTintMode;
		}
		private static void SetSupportButtonTintMode(object instance, object value, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			((global::Android.Support.V7.Widget.AppCompatRadioButton)instance).SupportButtonTintMode = (global::Android.Graphics.PorterDuff.Mode)value;
		}
	}
}
