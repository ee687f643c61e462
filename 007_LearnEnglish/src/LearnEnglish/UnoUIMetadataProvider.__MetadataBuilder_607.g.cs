using System;
using Windows.Foundation.Collections;
using Windows.UI.Xaml;
using Uno.UI.DataBinding;

using _View = global::Windows.UI.Xaml.Media.Projection;

#pragma warning disable
namespace LearnEnglish
{
	/// <summary>
	/// Defines the metadata to support Projection
	/// </summary>
	internal static partial class MetadataBuilder_607
	{
		internal static global::Uno.UI.DataBinding.IBindableType Build() => Build(null);

		internal static global::Uno.UI.DataBinding.IBindableType Build(global::Uno.UI.DataBinding.BindableType parent)
		{
			var type = parent ?? new global::Uno.UI.DataBinding.BindableType(4, typeof(_View));

			if(parent == null)
			{
				type.AddActivator((ActivatorDelegate)CreateInstance);
			}

			type.AddProperty("Dispatcher", typeof(global::Windows.UI.Core.CoreDispatcher), (PropertyGetterHandler)GetDispatcher, (PropertySetterHandler)null);
			type.AddProperty("IsStoreInitialized", typeof(global::System.Boolean), (PropertyGetterHandler)GetIsStoreInitialized, (PropertySetterHandler)null);
			type.AddProperty("DataContext", typeof(object), (PropertyGetterHandler)GetDataContext, (PropertySetterHandler)SetDataContext);
			type.AddProperty("TemplatedParent", typeof(global::Windows.UI.Xaml.DependencyObject), (PropertyGetterHandler)GetTemplatedParent, (PropertySetterHandler)SetTemplatedParent);

			return type;
		}

		private static object CreateInstance() => new _View();
		private static object GetDispatcher(object instance, DependencyPropertyValuePrecedences? precedence) => ((_View)instance).Dispatcher;
		private static object GetIsStoreInitialized(object instance, DependencyPropertyValuePrecedences? precedence) => ((_View)instance).IsStoreInitialized;
		private static object GetDataContext(object instance, DependencyPropertyValuePrecedences? precedence) => instance.GetValue(global::Windows.UI.Xaml.Media.Projection.DataContextProperty, precedence);
		private static void SetDataContext(object instance, object value, DependencyPropertyValuePrecedences? precedence) => instance.SetValue(global::Windows.UI.Xaml.Media.Projection.DataContextProperty, value, precedence);
		private static object GetTemplatedParent(object instance, DependencyPropertyValuePrecedences? precedence) => instance.GetValue(global::Windows.UI.Xaml.Media.Projection.TemplatedParentProperty, precedence);
		private static void SetTemplatedParent(object instance, object value, DependencyPropertyValuePrecedences? precedence) => instance.SetValue(global::Windows.UI.Xaml.Media.Projection.TemplatedParentProperty, value, precedence);
	}
}
