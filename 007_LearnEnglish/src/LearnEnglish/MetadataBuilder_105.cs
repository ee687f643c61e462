/*
 * Registers the Lottie ToggleAnimation control for binding. Build fills a supplied or new
 * BindableType, lets MetadataBuilder_005.Build add to it first, and then adds Mode, FileName and
 * IsChecked. FileName and IsChecked go through dependency properties and honour precedence. Mode
 * is read and written as a plain CLR property, so its accessors ignore precedence entirely.
 */
#pragma warning disable 1591
namespace LearnEnglish
{
	internal static class MetadataBuilder_105
	{
		/// <summary>
		/// Passing null makes the overload create the object and add the activator.
		/// </summary>
		internal static global::Uno.UI.DataBinding.IBindableType Build()
		{
			return Build(null);
		}
		internal static global::Uno.UI.DataBinding.IBindableType Build(global::Uno.UI.DataBinding.BindableType parent)
		{
			// The id and type here are used only when no parent is supplied.
			var bindableType = parent ?? new global::Uno.UI.DataBinding.BindableType(id: 333, type: typeof(global::Umbrella.View.Lottie.ToggleAnimation));
			MetadataBuilder_005.Build(bindableType);
			// The activator is added only for an object this method created itself.
			if (parent == null)
			{
				bindableType.AddActivator(() => global::LearnEnglish.MetadataBuilder_105.CreateInstance());
			}
			// Mode is declared with the nested ToggleAnimation.ReverseMode type.
			bindableType.AddProperty("Mode", typeof(global::Umbrella.View.Lottie.ToggleAnimation.ReverseMode), (instance, precedence) => global::LearnEnglish.MetadataBuilder_105.GetMode(instance, precedence), (instance, value, precedence) => global::LearnEnglish.MetadataBuilder_105.SetMode(instance, value, precedence));
			bindableType.AddProperty("FileName", typeof(string), (instance, precedence) => global::LearnEnglish.MetadataBuilder_105.GetFileName(instance, precedence), (instance, value, precedence) => global::LearnEnglish.MetadataBuilder_105.SetFileName(instance, value, precedence));
			bindableType.AddProperty("IsChecked", typeof(bool), (instance, precedence) => global::LearnEnglish.MetadataBuilder_105.GetIsChecked(instance, precedence), (instance, value, precedence) => global::LearnEnglish.MetadataBuilder_105.SetIsChecked(instance, value, precedence));
			return bindableType;
		}
		private static object CreateInstance()
		{
			return new global::Umbrella.View.Lottie.ToggleAnimation();
		}
		/// <summary>
		/// Casts the instance and reads Mode directly. The precedence argument is never used, so
		/// every precedence yields the same value.
		/// </summary>
		private static object GetMode(object instance, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			return ((global::Umbrella.View.Lottie.ToggleAnimation)instance).Mode;
		}
		private static void SetMode(object instance, object value, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			// A null value is skipped and the current Mode stays unchanged. Any other value is
			// cast straight to ReverseMode, so a value of a different type throws
			// InvalidCastException.
			if (value != null)
			{
				((global::Umbrella.View.Lottie.ToggleAnimation)instance).Mode = (global::Umbrella.View.Lottie.ToggleAnimation.ReverseMode)value;
			}
		}
		/// <summary>
		/// Reads FileNameProperty through the dependency property path, forwarding precedence.
		/// </summary>
		private static object GetFileName(object instance, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			return global::Windows.UI.Xaml.DependencyObjectExtensions.GetValue(instance, global::Umbrella.View.Lottie.ToggleAnimation.FileNameProperty, precedence);
		}
		/// <summary>
		/// Writes FileNameProperty without casting value.
		/// </summary>
		private static void SetFileName(object instance, object value, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			global::Windows.UI.Xaml.DependencyObjectExtensions.SetValue(instance, global::Umbrella.View.Lottie.ToggleAnimation.FileNameProperty, value, precedence);
		}
		/// <summary>
		/// Reads IsCheckedProperty with the caller's precedence.
		/// </summary>
		private static object GetIsChecked(object instance, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			return global::Windows.UI.Xaml.DependencyObjectExtensions.GetValue(instance, global::Umbrella.View.Lottie.ToggleAnimation.IsCheckedProperty, precedence);
		}
		/// <summary>
		/// Writes IsCheckedProperty. Unlike SetMode, null is passed on rather than skipped.
		/// </summary>
		private static void SetIsChecked(object instance, object value, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			global::Windows.UI.Xaml.DependencyObjectExtensions.SetValue(instance, global::Umbrella.View.Lottie.ToggleAnimation.IsCheckedProperty, value, precedence);
		}
	}
}
