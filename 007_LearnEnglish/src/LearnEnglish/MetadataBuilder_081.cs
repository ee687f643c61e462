/*
 * Registers Umbrella.View.Controls.ShowMore for binding, adding MetadataBuilder_004's entries, an
 * activator when built standalone, and three dependency properties: a bool and two doubles. Each
 * getter and setter forwards the untyped instance, the static DependencyProperty field and the
 * precedence to DependencyObjectExtensions.
 */
namespace LearnEnglish
{
	internal static class MetadataBuilder_081
	{
		internal static global::Uno.UI.DataBinding.IBindableType Build() => Build(null);
		/// <summary>
		/// Passing a parent reuses it as the builder and skips the activator; passing null creates
		/// a BindableType for ShowMore with the typeHandle given below.
		/// </summary>
		internal static global::Uno.UI.DataBinding.IBindableType Build(global::Uno.UI.DataBinding.BindableType parent)
		{
			var builder = parent ?? new global::Uno.UI.DataBinding.BindableType(typeHandle: 338, type: typeof(global::Umbrella.View.Controls.ShowMore));

			LearnEnglish.MetadataBuilder_004.Build(builder);
			if(parent == null)
			{
				builder.AddActivator(CreateInstance);
			}
			// IsOpened is a bool dependency property, so reads return a boxed bool and writes take
			// the value as object.
			builder.AddProperty("IsOpened", typeof(bool), GetIsOpened, SetIsOpened);
			builder.AddProperty("PreviewHeight", typeof(double), GetPreviewHeight, SetPreviewHeight);
			// Both a getter and a setter are supplied, so bindings may write PresenterHeight as
			// well as read it, the same as PreviewHeight.
			builder.AddProperty("PresenterHeight", typeof(double), GetPresenterHeight, SetPresenterHeight);
			return builder;
		}
		private static object CreateInstance()
		{
			return new global::Umbrella.View.Controls.ShowMore();
		}

		/// <summary>
		/// Precedence is forwarded unchanged to GetValue; this method adds no default or conversion
		/// of its own.
		/// </summary>
		private static object GetIsOpened(object instance, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			return global::Windows.UI.Xaml.DependencyObjectExtensions.GetValue(instance, global::Umbrella.View.Controls.ShowMore.IsOpenedProperty, precedence);
		}
		private static void SetIsOpened(object instance, object value, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			global::Windows.UI.Xaml.DependencyObjectExtensions.SetValue(instance, global::Umbrella.View.Controls.ShowMore.IsOpenedProperty, value, precedence);
		}
		private static object GetPreviewHeight(object instance, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			return global::Windows.UI.Xaml.DependencyObjectExtensions.GetValue(instance, global::Umbrella.View.Controls.ShowMore.PreviewHeightProperty, precedence);
		}
		private static void SetPreviewHeight(object instance, object value, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			global::Windows.UI.Xaml.DependencyObjectExtensions.SetValue(instance, global::Umbrella.View.Controls.ShowMore.PreviewHeightProperty, value, precedence);
		}
		private static object GetPresenterHeight(object instance, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			return global::Windows.UI.Xaml.DependencyObjectExtensions.GetValue(instance, global::Umbrella.View.Controls.ShowMore.PresenterHeightProperty, precedence);
		}
		private static void SetPresenterHeight(object instance, object value, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			global::Windows.UI.Xaml.DependencyObjectExtensions.SetValue(instance, global::Umbrella.View.Controls.ShowMore.PresenterHeightProperty, value, precedence);
		}
	}
}
