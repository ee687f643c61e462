using Windows.Foundation.Collections;
using Windows.UI.Xaml;
using Uno.UI.DataBinding;

using _View = Windows.UI.Xaml.Media.Matrix3DProjection;

#pragma warning disable
namespace LearnEnglish
{
	/// <summary>
	/// Defines the metadata to support Matrix3DProjection
	/// </summary>
	internal static partial class MetadataBuilder_606
	{
		internal static global::Uno.UI.DataBinding.IBindableType Build() => Build(null);

		internal static global::Uno.UI.DataBinding.IBindableType Build(global::Uno.UI.DataBinding.BindableType parent)
		{
			var type = parent ?? new global::Uno.UI.DataBinding.BindableType(5, typeof(_View));
			global::LearnEnglish.MetadataBuilder_607.Build(type);

			if(parent == null)
			{
				type.AddActivator((ActivatorDelegate)CreateInstance);
			}

			type.AddProperty("ProjectionMatrix", typeof(global::Windows.UI.Xaml.Media.Media3D.Matrix3D), (PropertyGetterHandler)GetProjectionMatrix, (PropertySetterHandler)SetProjectionMatrix);

			return type;
		}

		private static object CreateInstance() => new _View();
		private static object GetProjectionMatrix(object instance, DependencyPropertyValuePrecedences? precedence) => instance.GetValue(global::Windows.UI.Xaml.Media.Matrix3DProjection.ProjectionMatrixProperty, precedence);
		private static void SetProjectionMatrix(object instance, object value, DependencyPropertyValuePrecedences? precedence) => instance.SetValue(global::Windows.UI.Xaml.Media.Matrix3DProjection.ProjectionMatrixProperty, value, precedence);
	}
}
