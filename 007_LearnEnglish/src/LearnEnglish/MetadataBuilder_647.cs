/*
 * Describes DiscreteDoubleKeyFrame for Uno data binding. MetadataBuilder_648 adds the six
 * DoubleKeyFrame properties to this descriptor, and a standalone build also gets an activator that
 * creates a DiscreteDoubleKeyFrame.
 */
#pragma warning disable 105
using Windows.UI.Xaml;
using Windows.UI.Xaml.Controls;
using Windows.UI.Xaml.Controls.Primitives;
using Windows.UI.Xaml.Data;
using Windows.UI.Xaml.Input;
using Windows.UI.Xaml.Media;
using Windows.UI.Xaml.Media.Animation;
using Windows.UI.Xaml.Shapes;

using Uno.UI.DataBinding;

namespace LearnEnglish
{
	internal static class MetadataBuilder_647
	{
		internal static global::Uno.UI.DataBinding.IBindableType Build()
		{
			return Build(null);
		}

		internal static global::Uno.UI.DataBinding.IBindableType Build(global::Uno.UI.DataBinding.BindableType parent)
		{

			var builder = parent ?? new global::Uno.UI.DataBinding.BindableType((int)6, typeof (global::Windows.UI.Xaml.Media.Animation.DiscreteDoubleKeyFrame));
			// MetadataBuilder_648 adds no activator, so the one below is the only way this
			// descriptor can create an instance.
			LearnEnglish.MetadataBuilder_648.Build(builder);
			
			if(parent == null)
			{
				builder.AddActivator(CreateInstance);
			}

			return builder;

		}
		private static object CreateInstance()
		{
			return new global::Windows.UI.Xaml.Media.Animation.DiscreteDoubleKeyFrame();
		}
	}
}
