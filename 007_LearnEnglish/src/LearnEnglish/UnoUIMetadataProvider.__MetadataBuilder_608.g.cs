using Windows.Foundation.Collections;
using Windows.UI.Xaml;
using Uno.UI.DataBinding;

using _View = Windows.UI.Xaml.Media.MatrixTransform;

#pragma warning disable
namespace LearnEnglish
{
	/// <summary>
	/// Defines the metadata to support MatrixTransform
	/// </summary>
	internal static partial class MetadataBuilder_608
	{
		internal static global::Uno.UI.DataBinding.IBindableType Build() => Build(null);

		internal static global::Uno.UI.DataBinding.IBindableType Build(global::Uno.UI.DataBinding.BindableType parent)
		{
			var type = parent ?? new global::Uno.UI.DataBinding.BindableType(6, typeof(_View));
			global::LearnEnglish.MetadataBuilder_594.Build(type);

			if(parent == null)
			{
				type.AddActivator((ActivatorDelegate)CreateInstance);
			}

			type.AddProperty("Matrix", typeof(global::Windows.UI.Xaml.Media.Matrix), (PropertyGetterHandler)GetMatrix, (PropertySetterHandler)SetMatrix);

			return type;
		}

		private static object CreateInstance() => new _View();
		private static object GetMatrix(object instance, DependencyPropertyValuePrecedences? precedence) => instance.GetValue(global::Windows.UI.Xaml.Media.MatrixTransform.MatrixProperty, precedence);
		private static void SetMatrix(object instance, object value, DependencyPropertyValuePrecedences? precedence) => instance.SetValue(global::Windows.UI.Xaml.Media.MatrixTransform.MatrixProperty, value, precedence);
	}
}
