using Windows.Foundation.Collections;
using Windows.UI.Xaml;
using Uno.UI.DataBinding;

using _View = Windows.UI.Xaml.Media.LineSegment;

#pragma warning disable
namespace LearnEnglish
{
	/// <summary>
	/// Defines the metadata to support LineSegment
	/// </summary>
	internal static partial class MetadataBuilder_605
	{
		internal static global::Uno.UI.DataBinding.IBindableType Build() => Build(null);

		internal static global::Uno.UI.DataBinding.IBindableType Build(global::Uno.UI.DataBinding.BindableType parent)
		{
			var type = parent ?? new global::Uno.UI.DataBinding.BindableType(5, typeof(_View));
			global::LearnEnglish.MetadataBuilder_589.Build(type);

			if(parent == null)
			{
				type.AddActivator((ActivatorDelegate)CreateInstance);
			}

			type.AddProperty("Point", typeof(global::Windows.Foundation.Point), (PropertyGetterHandler)GetPoint, (PropertySetterHandler)SetPoint);

			return type;
		}

		private static object CreateInstance() => new _View();
		private static object GetPoint(object instance, DependencyPropertyValuePrecedences? precedence) => instance.GetValue(global::Windows.UI.Xaml.Media.LineSegment.PointProperty, precedence);
		private static void SetPoint(object instance, object value, DependencyPropertyValuePrecedences? precedence) => instance.SetValue(global::Windows.UI.Xaml.Media.LineSegment.PointProperty, value, precedence);
	}
}
