using Windows.Foundation.Collections;
using Windows.UI.Xaml;
using Uno.UI.DataBinding;

using _View = global::Windows.UI.Xaml.Media.PathGeometry;

#pragma warning disable
namespace LearnEnglish
{
	/// <summary>
	/// Defines the metadata to support PathGeometry
	/// </summary>
	internal static partial class MetadataBuilder_611
	{
		internal static global::Uno.UI.DataBinding.IBindableType Build() => Build(null);

		internal static global::Uno.UI.DataBinding.IBindableType Build(global::Uno.UI.DataBinding.BindableType parent)
		{
			var type = parent ?? new global::Uno.UI.DataBinding.BindableType(8, typeof(_View));
			global::LearnEnglish.MetadataBuilder_120.Build(type);

			if(parent == null)
			{
				type.AddActivator((ActivatorDelegate)CreateInstance);
			}

			type.AddProperty("FillRule", typeof(global::Windows.UI.Xaml.Media.FillRule), (PropertyGetterHandler)GetFillRule, (PropertySetterHandler)SetFillRule);
			type.AddProperty("Figures", typeof(global::Windows.UI.Xaml.Media.PathFigureCollection), (PropertyGetterHandler)GetFigures, (PropertySetterHandler)SetFigures);

			return type;
		}

		private static object CreateInstance() => new _View();
		private static object GetFillRule(object instance, DependencyPropertyValuePrecedences? precedence) => instance.GetValue(global::Windows.UI.Xaml.Media.PathGeometry.FillRuleProperty, precedence);
		private static void SetFillRule(object instance, object value, DependencyPropertyValuePrecedences? precedence) => instance.SetValue(global::Windows.UI.Xaml.Media.PathGeometry.FillRuleProperty, value, precedence);
		private static object GetFigures(object instance, DependencyPropertyValuePrecedences? precedence) => instance.GetValue(global::Windows.UI.Xaml.Media.PathGeometry.FiguresProperty, precedence);
		private static void SetFigures(object instance, object value, DependencyPropertyValuePrecedences? precedence) => instance.SetValue(global::Windows.UI.Xaml.Media.PathGeometry.FiguresProperty, value, precedence);
	}
}
