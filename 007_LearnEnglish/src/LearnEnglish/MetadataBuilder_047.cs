/*
 * Describes DataContextValue to the Uno data-binding layer: an activator plus eight named members.
 * Two of them, Dispatcher and IsStoreInitialized, are read-only and read from CLR properties. The
 * other six are read-write and backed by static dependency-property fields on DataContextValue.
 * Unlike the builders for the two controls, this one calls no other builder, so it adds nothing
 * beyond its own members.
 */
using Uno.Extensions;
namespace LearnEnglish
{
	/// <summary>
	/// Generated bindable metadata for velneNex.Umbrella.Views.Controls.DataContextValue
	/// </summary>
	internal static class MetadataBuilder_047
	{
		/// <summary>
		/// Passing default makes parent null, so a new BindableType is created and an activator is
		/// registered on it.
		/// </summary>
		internal static Uno.UI.DataBinding.IBindableType Build() => Build(default);
		/// <summary>
		/// With a non-null parent, this method only appends DataContextValue's members to the
		/// caller's object and skips the activator.
		/// </summary>
		internal static Uno.UI.DataBinding.IBindableType Build(Uno.UI.DataBinding.BindableType parent)
		{
			// The constructor arguments are used only when no parent is supplied; otherwise the
			// caller's object is kept.
			var bindableType = parent ?? new Uno.UI.DataBinding.BindableType(8, typeof(global::velneNex.Umbrella.Views.Controls.DataContextValue));
			if(parent == null)
			{
				bindableType.AddActivator(CreateInstance);
			}
			// Dispatcher and IsStoreInitialized are registered with null setters, so bindings can
			// only read them.
			bindableType.AddProperty("Dispatcher", typeof(global::Windows.UI.Core.CoreDispatcher), GetDispatcher, null);
			bindableType.AddProperty("IsStoreInitialized", typeof(bool), GetIsStoreInitialized, null);
			// Data, Parent, Error, Presenter and DataContext are all declared as object, so this
			// metadata puts no type limit on what bindings assign.
			bindableType.AddProperty("Data", typeof(object), GetData, SetData);
			bindableType.AddProperty("Parent", typeof(object), GetParent, SetParent);
			bindableType.AddProperty("Error", typeof(object), GetError, SetError);
			bindableType.AddProperty("Presenter", typeof(object), GetPresenter, SetPresenter);
			bindableType.AddProperty("DataContext", typeof(object), GetDataContext, SetDataContext);
			// TemplatedParent is the only read-write member here declared with a concrete type,
			// DependencyObject.
			bindableType.AddProperty("TemplatedParent", typeof(global::Windows.UI.Xaml.DependencyObject), GetTemplatedParent, SetTemplatedParent);
			return bindableType;
		}
		/// <summary>
		/// The activator, registered only on the parameterless path. It returns a new
		/// DataContextValue as object.
		/// </summary>
		private static object CreateInstance()
		{
			return new global::velneNex.Umbrella.Views.Controls.DataContextValue();
		}
		/// <summary>
		/// Reads the CLR property directly and ignores precedence. The cast throws
		/// InvalidCastException if instance is not a DataContextValue.
		/// </summary>
		private static object GetDispatcher(object instance, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			return ((global::velneNex.Umbrella.Views.Controls.DataContextValue)instance).Dispatcher;
		}
		/// <summary>
		/// Returns IsStoreInitialized as a boxed bool, whatever precedence is requested.
		/// </summary>
		private static object GetIsStoreInitialized(object instance, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			return ((global::velneNex.Umbrella.Views.Controls.DataContextValue)instance).IsStoreInitialized;
		}
		/// <summary>
		/// The dependency-property accessors pass precedence unchanged to
		/// DependencyObjectExtensions, so the value read or written depends on the level the caller
		/// chooses.
		/// </summary>
		private static object GetData(object instance, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			return global::Windows.UI.Xaml.DependencyObjectExtensions.GetValue(instance, global::velneNex.Umbrella.Views.Controls.DataContextValue.DataProperty, precedence);
		}
		private static void SetData(object instance, object value, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			global::Windows.UI.Xaml.DependencyObjectExtensions.SetValue(instance, global::velneNex.Umbrella.Views.Controls.DataContextValue.DataProperty, value, precedence);
		}
		private static object GetParent(object instance, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			return global::Windows.UI.Xaml.DependencyObjectExtensions.GetValue(instance, global::velneNex.Umbrella.Views.Controls.DataContextValue.ParentProperty, precedence);
		}
		private static void SetParent(object instance, object value, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			global::Windows.UI.Xaml.DependencyObjectExtensions.SetValue(instance, global::velneNex.Umbrella.Views.Controls.DataContextValue.ParentProperty, value, precedence);
		}
		private static object GetError(object instance, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			return global::Windows.UI.Xaml.DependencyObjectExtensions.GetValue(instance, global::velneNex.Umbrella.Views.Controls.DataContextValue.ErrorProperty, precedence);
		}
		private static void SetError(object instance, object value, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			global::Windows.UI.Xaml.DependencyObjectExtensions.SetValue(instance, global::velneNex.Umbrella.Views.Controls.DataContextValue.ErrorProperty, value, precedence);
		}
		private static object GetPresenter(object instance, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			return global::Windows.UI.Xaml.DependencyObjectExtensions.GetValue(instance, global::velneNex.Umbrella.Views.Controls.DataContextValue.PresenterProperty, precedence);
		}
		private static void SetPresenter(object instance, object value, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			global::Windows.UI.Xaml.DependencyObjectExtensions.SetValue(instance, global::velneNex.Umbrella.Views.Controls.DataContextValue.PresenterProperty, value, precedence);
		}
		private static object GetDataContext(object instance, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			return global::Windows.UI.Xaml.DependencyObjectExtensions.GetValue(instance, global::velneNex.Umbrella.Views.Controls.DataContextValue.DataContextProperty, precedence);
		}
		private static void SetDataContext(object instance, object value, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			global::Windows.UI.Xaml.DependencyObjectExtensions.SetValue(instance, global::velneNex.Umbrella.Views.Controls.DataContextValue.DataContextProperty, value, precedence);
		}
		private static object GetTemplatedParent(object instance, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			return global::Windows.UI.Xaml.DependencyObjectExtensions.GetValue(instance, global::velneNex.Umbrella.Views.Controls.DataContextValue.TemplatedParentProperty, precedence);
		}
		/// <summary>
		/// Writes TemplatedParent as object; any type check against DependencyObject happens inside
		/// SetValue, not here.
		/// </summary>
		private static void SetTemplatedParent(object instance, object value, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
			global::Windows.UI.Xaml.DependencyObjectExtensions.SetValue(instance, global::velneNex.Umbrella.Views.Controls.DataContextValue.TemplatedParentProperty, value, precedence);
		}
	}
}
