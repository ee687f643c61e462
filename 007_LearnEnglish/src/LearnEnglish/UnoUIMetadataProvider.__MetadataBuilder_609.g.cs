using System;
using Windows.Foundation.Collections;
using Windows.UI.Xaml;
using Uno.UI.DataBinding;

using _View = global::Windows.UI.Xaml.Media.PathFigure;

#pragma warning disable
namespace LearnEnglish
{
	/// <summary>
	/// Defines the metadata to support PathFigure
	/// </summary>
	internal static partial class MetadataBuilder_609
	{
		internal static global::Uno.UI.DataBinding.IBindableType Build() => Build(null);

		internal static global::Uno.UI.DataBinding.IBindableType Build(global::Uno.UI.DataBinding.BindableType parent)
		{
			var type = parent ?? new global::Uno.UI.DataBinding.BindableType(8, typeof(_View));

			if(parent == null)
			{
				type.AddActivator((ActivatorDelegate)CreateInstance);
			}

			type.AddProperty("Dispatcher", typeof(global::Windows.UI.Core.CoreDispatcher), (PropertyGetterHandler)GetDispatcher, (PropertySetterHandler)null);
			type.AddProperty("IsStoreInitialized", typeof(global::System.Boolean), (PropertyGetterHandler)GetIsStoreInitialized, (PropertySetterHandler)null);
			type.AddProperty("DataContext", typeof(object), (PropertyGetterHandler)GetDataContext, (PropertySetterHandler)SetDataContext);
			type.AddProperty("TemplatedParent", typeof(global::Windows.UI.Xaml.DependencyObject), (PropertyGetterHandler)GetTemplatedParent, (PropertySetterHandler)SetTemplatedParent);
			type.AddProperty("StartPoint", typeof(global::Windows.Foundation.Point), (PropertyGetterHandler)GetStartPoint, (PropertySetterHandler)SetStartPoint);
			type.AddProperty("Segments", typeof(global::Windows.UI.Xaml.Media.PathSegmentCollection), (PropertyGetterHandler)GetSegments, (PropertySetterHandler)SetSegments);
			type.AddProperty("IsFilled", typeof(bool), (PropertyGetterHandler)GetIsFilled, (PropertySetterHandler)SetIsFilled);
			type.AddProperty("IsClosed", typeof(bool), (PropertyGetterHandler)GetIsClosed, (PropertySetterHandler)SetIsClosed);

			return type;
		}

		private static object CreateInstance() => new _View();
		private static object GetDispatcher(object instance, DependencyPropertyValuePrecedences? precedence) => ((_View)instance).Dispatcher;
		private static object GetIsStoreInitialized(object instance, DependencyPropertyValuePrecedences? precedence) => ((_View)instance).IsStoreInitialized;
		private static object GetDataContext(object instance, DependencyPropertyValuePrecedences? precedence) => instance.GetValue(global::Windows.UI.Xaml.Media.PathFigure.DataContextProperty, precedence);
		private static void SetDataContext(object instance, object value, DependencyPropertyValuePrecedences? precedence) => instance.SetValue(global::Windows.UI.Xaml.Media.PathFigure.DataContextProperty, value, precedence);
		private static object GetTemplatedParent(object instance, DependencyPropertyValuePrecedences? precedence) => instance.GetValue(global::Windows.UI.Xaml.Media.PathFigure.TemplatedParentProperty, precedence);
		private static void SetTemplatedParent(object instance, object value, DependencyPropertyValuePrecedences? precedence) => instance.SetValue(global::Windows.UI.Xaml.Media.PathFigure.TemplatedParentProperty, value, precedence);
		private static object GetStartPoint(object instance, DependencyPropertyValuePrecedences? precedence) => instance.GetValue(global::Windows.UI.Xaml.Media.PathFigure.StartPointProperty, precedence);
		private static void SetStartPoint(object instance, object value, DependencyPropertyValuePrecedences? precedence) => instance.SetValue(global::Windows.UI.Xaml.Media.PathFigure.StartPointProperty, value, precedence);
		private static object GetSegments(object instance, DependencyPropertyValuePrecedences? precedence) => instance.GetValue(global::Windows.UI.Xaml.Media.PathFigure.SegmentsProperty, precedence);
		private static void SetSegments(object instance, object value, DependencyPropertyValuePrecedences? precedence) => instance.SetValue(global::Windows.UI.Xaml.Media.PathFigure.SegmentsProperty, value, precedence);
		private static object GetIsFilled(object instance, DependencyPropertyValuePrecedences? precedence) => instance.GetValue(global::Windows.UI.Xaml.Media.PathFigure.IsFilledProperty, precedence);
		private static void SetIsFilled(object instance, object value, DependencyPropertyValuePrecedences? precedence) => instance.SetValue(global::Windows.UI.Xaml.Media.PathFigure.IsFilledProperty, value, precedence);
		private static object GetIsClosed(object instance, DependencyPropertyValuePrecedences? precedence) => instance.GetValue(global::Windows.UI.Xaml.Media.PathFigure.IsClosedProperty, precedence);
		private static void SetIsClosed(object instance, object value, DependencyPropertyValuePrecedences? precedence) => instance.SetValue(global::Windows.UI.Xaml.Media.PathFigure.IsClosedProperty, value, precedence);
	}
}
