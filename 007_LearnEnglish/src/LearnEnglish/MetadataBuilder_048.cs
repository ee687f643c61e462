/*
 * Describes PerformanceCountersControl to the Uno data-binding layer. It first lets
 * MetadataBuilder_005.Build register on the same BindableType, then adds one read-write bool
 * member, IsActive, backed by IsActiveProperty.
 */
using Uno.Extensions;
namespace LearnEnglish
{
	/// <summary>
	/// Generated bindable metadata for Umbrella.View.Controls.PerformanceCountersControl
	/// </summary>
	internal static class MetadataBuilder_048
	{
		internal static Uno.UI.DataBinding.IBindableType Build() => Build(default);
		internal static Uno.UI.DataBinding.IBindableType Build(Uno.UI.DataBinding.BindableType parent)
		{
			var bindableType = parent ?? new Uno.UI.DataBinding.BindableType(331, typeof(global::Umbrella.View.Controls.PerformanceCountersControl));
			// Called with the object being built, so those registrations sit on it before
			// IsActive; its return value is ignored.
			MetadataBuilder_005.Build(bindableType);
			if(parent == null)
			{
				bindableType.AddActivator(CreateInstance);
			}
			bindableType.AddProperty("IsActive", typeof(bool), GetIsActive, SetIsActive);
			return bindableType;
		}
		private static object CreateInstance()
		{
			return new global::Umbrella.View.Controls.PerformanceCountersControl();
		}
		/// <summary>
		/// Returns a boxed bool, read at the precedence the caller passes.
		/// </summary>
		private static object GetIsActive(object instance, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			return global::Windows.UI.Xaml.DependencyObjectExtensions.GetValue(instance, global::Umbrella.View.Controls.PerformanceCountersControl.IsActiveProperty, precedence);
		}
		private static void SetIsActive(object instance, object value, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			global::Windows.UI.Xaml.DependencyObjectExtensions.SetValue(instance, global::Umbrella.View.Controls.PerformanceCountersControl.IsActiveProperty, value, precedence);
		}
	}
}
