using Windows.Foundation.Collections;
using Uno.UI.DataBinding;

using _View = global::Windows.UI.Xaml.Media.PathFigureCollection;

#pragma warning disable
namespace LearnEnglish
{
	/// <summary>
	/// Defines the metadata to support PathFigureCollection
	/// </summary>
	internal static partial class MetadataBuilder_610
	{
		internal static global::Uno.UI.DataBinding.IBindableType Build() => Build(null);

		internal static global::Uno.UI.DataBinding.IBindableType Build(global::Uno.UI.DataBinding.BindableType parent)
		{
			var type = parent ?? new global::Uno.UI.DataBinding.BindableType(4, typeof(_View));
			global::LearnEnglish.MetadataBuilder_190.Build(type);

			if(parent == null)
			{
				type.AddActivator((ActivatorDelegate)CreateInstance);
			}

			return type;
		}

		private static object CreateInstance() => new _View();
	}
}
