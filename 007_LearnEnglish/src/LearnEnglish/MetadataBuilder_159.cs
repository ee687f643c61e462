/*
 * Describes the bindable radio button control to the data-binding system. Build creates or fills a
 * BindableType, lets MetadataBuilder_160 add the inherited AppCompat radio button members, and
 * then adds an activator and four bindable members of its own. Each handler casts its object
 * argument to BindableRadioButton, so any other instance type throws InvalidCastException.
 */
#pragma warning disable 1591

namespace LearnEnglish
{
	internal static class MetadataBuilder_159
	{
		internal static Uno.UI.DataBinding.IBindableType Build()
		{
			return Build(null);
		}
		internal static Uno.UI.DataBinding.IBindableType Build(Uno.UI.DataBinding.BindableType parent)
		{
			// A parent from a derived builder is filled in place. Only a null parent creates a new
			// type for BindableRadioButton.
			var bindableType = parent ?? new Uno.UI.DataBinding.BindableType(
				293,
				typeof(global::Uno.UI.Controls.BindableRadioButton)
				 /* TargetType */
			);
			// Inherited members are registered before this builder's own entries, all on the same
			// object.
			MetadataBuilder_160.Build(bindableType);
			// The activator is registered only when this builder created the type, so a caller
			// passing a parent gets none from here.
			if (parent == null)
			{
				bindableType.AddActivator(new Uno.UI.DataBinding.ActivatorDelegate(CreateInstance));
			}
			// A null setter makes Dispatcher and IsStoreInitialized read-only for binding.
			bindableType.AddProperty("Dispatcher", typeof(global::Windows.UI.Core.CoreDispatcher), new Uno.UI.DataBinding.PropertyGetterHandler(GetDispatcher), null);
			bindableType.AddProperty("IsStoreInitialized", typeof(bool), new Uno.UI.DataBinding.PropertyGetterHandler(GetIsStoreInitialized), null);
			// DataContext and TemplatedParent are read and written through the dependency
			// properties with the caller's precedence. The plain getters above ignore precedence.
			bindableType.AddProperty("DataContext", typeof(object), new Uno.UI.DataBinding.PropertyGetterHandler(GetDataContext), new Uno.UI.DataBinding.PropertySetterHandler(SetDataContext));
			bindableType.AddProperty("TemplatedParent", typeof(global::Windows.UI.Xaml.DependencyObject), new Uno.UI.DataBinding.PropertyGetterHandler(GetTemplatedParent), new Uno.UI.DataBinding.PropertySetterHandler(SetTemplatedParent));
			return bindableType;
		}
		private static object CreateInstance()
		{
			return new global::Uno.UI.Controls.BindableRadioButton();
		}
		private static object GetDispatcher(object instance, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			return ((global::Uno.UI.Controls.BindableRadioButton)instance).Dispatcher;
		}
		private static object GetIsStoreInitialized(object instance, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			return ((global::Uno.UI.Controls.BindableRadioButton)instance).IsStoreInitialized;
		}
		private static object GetDataContext(object instance, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			return instance.GetValue(global::Uno.UI.Controls.BindableRadioButton.DataContextProperty, precedence);
		}
		private static void SetDataContext(object instance, object value, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			instance.SetValue(global::Uno.UI.Controls.BindableRadioButton.DataContextProperty, value, precedence);
		}
		private static object GetTemplatedParent(object instance, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			return instance.GetValue(global::Uno.UI.Controls.BindableRadioButton.TemplatedParentProperty, precedence);
		}
		private static void SetTemplatedParent(object instance, object value, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			instance.SetValue(global::Uno.UI.Controls.BindableRadioButton.TemplatedParentProperty, value, precedence);
		}
	}
}
