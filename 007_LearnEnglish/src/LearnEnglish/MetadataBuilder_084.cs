/*
 * Describes the Android support SwipeRefreshLayout to Uno's binding layer through plain CLR
 * properties rather than dependency properties: three read-only ints and a Refreshing flag that
 * can be read and written. No activator is registered and parent is never checked, so this builder
 * describes the type but gives bindings no way to create one.
 */
namespace LearnEnglish
{
	internal static class MetadataBuilder_084
	{
		internal static global::Uno.UI.DataBinding.IBindableType Build() => Build(null);
		internal static global::Uno.UI.DataBinding.IBindableType Build(global::Uno.UI.DataBinding.BindableType parent)
		{
			// Both paths add the same entries, since nothing below depends on whether parent was
			// null.
			var builder = parent ?? new global::Uno.UI.DataBinding.BindableType(typeHandle: 206, type: typeof(global::Android.Support.V4.Widget.SwipeRefreshLayout));

			LearnEnglish.MetadataBuilder_010.Build(builder);
			builder.AddProperty("ProgressCircleDiameter", typeof(int), GetProgressCircleDiameter, null);
			builder.AddProperty("ProgressViewEndOffset", typeof(int), GetProgressViewEndOffset, null);
			builder.AddProperty("ProgressViewStartOffset", typeof(int), GetProgressViewStartOffset, null);
			builder.AddProperty("Refreshing", typeof(bool), GetRefreshing, SetRefreshing);
			return builder;
		}
		private static object GetProgressCircleDiameter(object instance, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			return ((global::Android.Support.V4.Widget.SwipeRefreshLayout)instance).ProgressCircleDiameter;
		}
		private static object GetProgressViewEndOffset(object instance, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			return ((global::Android.Support.V4.Widget.SwipeRefreshLayout)instance).ProgressViewEndOffset;
		}
		private static object GetProgressViewStartOffset(object instance, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			return ((global::Android.Support.V4.Widget.SwipeRefreshLayout)instance).ProgressViewStartOffset;
		}
		/// <summary>
		/// Getters cast instance directly and ignore precedence, returning the view's current
		/// value.
		/// </summary>
		private static object GetRefreshing(object instance, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			return ((global::Android.Support.V4.Widget.SwipeRefreshLayout)instance).Refreshing;
		}
		private static void SetRefreshing(object instance, object value, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			// A null value is dropped, leaving Refreshing as it was; any other value is unboxed to
			// bool, and a non-bool throws InvalidCastException.
			if(value != null)
			{
				((global::Android.Support.V4.Widget.SwipeRefreshLayout)instance).Refreshing = (bool)value;
			}
		}
	}
}
