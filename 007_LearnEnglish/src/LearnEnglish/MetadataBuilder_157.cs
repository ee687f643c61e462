/*
 * Describes the bindable progress bar control to the data-binding system. Build creates or fills a
 * BindableType, lets MetadataBuilder_158 add the members inherited from the Android progress bar,
 * and then adds an activator and four bindable members of its own. Each registered handler takes
 * the instance as object and casts it, so the binding engine must pass a BindableProgressBar or
 * the cast throws InvalidCastException.
 */
#pragma warning disable 1591

namespace LearnEnglish
{
	internal static class MetadataBuilder_157
	{
		internal static Uno.UI.DataBinding.IBindableType Build()
		{
			return Build(null);
		}
		internal static Uno.UI.DataBinding.IBindableType Build(Uno.UI.DataBinding.BindableType parent)
		{
			// When a derived builder passes its own BindableType, that object is filled in place
			// and nothing new is created. Only a call with a null parent builds a fresh type for
			// BindableProgressBar.
			var bindableType = parent ?? new Uno.UI.DataBinding.BindableType(
				207,
				typeof(global::Uno.UI.Controls.BindableProgressBar)
				 /* TargetType */
			);
			// The base builder runs first, so inherited properties are on the type before this
			// builder adds its own entries.
			MetadataBuilder_158.Build(bindableType);
			// The activator is added only when this builder created the type, so a caller that
			// passes a parent gets no activator from here.
			if (parent == null)
			{
				bindableType.AddActivator(new Uno.UI.DataBinding.ActivatorDelegate(CreateInstance));
			}
			// A null setter makes Dispatcher, and IsStoreInitialized on the next line, readable
			// but not writable through binding.
			bindableType.AddProperty("Dispatcher", typeof(global::Windows.UI.Core.CoreDispatcher), new Uno.UI.DataBinding.PropertyGetterHandler(GetDispatcher), null);
			bindableType.AddProperty("IsStoreInitialized", typeof(bool), new Uno.UI.DataBinding.PropertyGetterHandler(GetIsStoreInitialized), null);
			// DataContext and TemplatedParent go through GetValue and SetValue on the dependency
			// property, so the caller's precedence is passed on. The other getters ignore it.
			bindableType.AddProperty("DataContext", typeof(object), new Uno.UI.DataBinding.PropertyGetterHandler(GetDataContext), new Uno.UI.DataBinding.PropertySetterHandler(SetDataContext));
			bindableType.AddProperty("TemplatedParent", typeof(global::Windows.UI.Xaml.DependencyObject), new Uno.UI.DataBinding.PropertyGetterHandler(GetTemplatedParent), new Uno.UI.DataBinding.PropertySetterHandler(SetTemplatedParent));
			return bindableType;
		}
		private static object CreateInstance()
		{
			return new global::Uno.UI.Controls.BindableProgressBar();
		}
		private static object GetDispatcher(object instance, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			return ((global::Uno.UI.Controls.BindableProgressBar)instance).Dispatcher;
		}
		private static object GetIsStoreInitialized(object instance, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			return ((global::Uno.UI.Controls.BindableProgressBar)instance).IsStoreInitialized;
		}
		private static object GetDataContext(object instance, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			return instance.GetValue(global::Uno.UI.Controls.BindableProgressBar.DataContextProperty, precedence);
		}
		private static void SetDataContext(object instance, object value, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			instance.SetValue(global::Uno.UI.Controls.BindableProgressBar.DataContextProperty, value, precedence);
		}
		private static object GetTemplatedParent(object instance, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			return instance.GetValue(global::Uno.UI.Controls.BindableProgressBar.TemplatedParentProperty, precedence);
		}
		private static void SetTemplatedParent(object instance, object value, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			instance.SetValue(global::Uno.UI.Controls.BindableProgressBar.TemplatedParentProperty, value, precedence);
		}
	}
}
