/*
 * Registers binding metadata for Umbrella.View.Controls.Schedule with Uno's data-binding layer, so
 * bindings can create the control and reach two of its dependency properties by name. Build either
 * starts a fresh BindableType or extends one handed in by a caller, runs MetadataBuilder_074 on
 * it, then adds the style and template entries.
 */
namespace LearnEnglish
{
	internal static class MetadataBuilder_078
	{
		internal static global::Uno.UI.DataBinding.IBindableType Build() => Build(null);
		internal static global::Uno.UI.DataBinding.IBindableType Build(global::Uno.UI.DataBinding.BindableType parent)
		{
			// A non-null parent means a caller is building metadata for another type and wants
			// these entries added to its object, so no new BindableType is made.
			var builder = parent ?? new global::Uno.UI.DataBinding.BindableType(typeHandle: 346, type: typeof(global::Umbrella.View.Controls.Schedule));

			LearnEnglish.MetadataBuilder_074.Build(builder);
			if(parent == null)
			{
				// The activator is added only on the fresh-object path, so a caller that passes
				// its own builder gets no Schedule constructor from here.
				builder.AddActivator(CreateInstance);
			}
			builder.AddProperty("OverflowContainerStyle", typeof(global::Windows.UI.Xaml.Style), GetOverflowContainerStyle, SetOverflowContainerStyle);
			builder.AddProperty("OverflowTemplate", typeof(global::Windows.UI.Xaml.DataTemplate), GetOverflowTemplate, SetOverflowTemplate);
			return builder;
		}
		private static object CreateInstance()
		{
			return new global::Umbrella.View.Controls.Schedule();
		}

		/// <summary>
		/// Reads through the dependency property system rather than a CLR property and passes
		/// precedence on unchanged; the setter below mirrors it.
		/// </summary>
		private static object GetOverflowContainerStyle(object instance, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			return global::Windows.UI.Xaml.DependencyObjectExtensions.GetValue(instance, global::Umbrella.View.Controls.Schedule.OverflowContainerStyleProperty, precedence);
		}
		private static void SetOverflowContainerStyle(object instance, object value, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			global::Windows.UI.Xaml.DependencyObjectExtensions.SetValue(instance, global::Umbrella.View.Controls.Schedule.OverflowContainerStyleProperty, value, precedence);
		}
		private static object GetOverflowTemplate(object instance, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			return global::Windows.UI.Xaml.DependencyObjectExtensions.GetValue(instance, global::Umbrella.View.Controls.Schedule.OverflowTemplateProperty, precedence);
		}
		private static void SetOverflowTemplate(object instance, object value, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			global::Windows.UI.Xaml.DependencyObjectExtensions.SetValue(instance, global::Umbrella.View.Controls.Schedule.OverflowTemplateProperty, value, precedence);
		}
	}
}
