/*
 * Describes DiscreteColorKeyFrame for Uno data binding. MetadataBuilder_640 supplies all six
 * ColorKeyFrame properties on the same descriptor, and this builder adds only its own activator.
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
	internal static class MetadataBuilder_646
	{
		internal static global::Uno.UI.DataBinding.IBindableType Build()
		{
			return Build(null);
		}

		internal static global::Uno.UI.DataBinding.IBindableType Build(global::Uno.UI.DataBinding.BindableType parent)
		{

			var builder = parent ?? new global::Uno.UI.DataBinding.BindableType((int)6, typeof (global::Windows.UI.Xaml.Media.Animation.DiscreteColorKeyFrame));
			// Because builder is non-null, MetadataBuilder_640 skips its own activator. That
			// leaves this one to create a DiscreteColorKeyFrame rather than a ColorKeyFrame.
			LearnEnglish.MetadataBuilder_640.Build(builder);
			
			if(parent == null)
			{
				builder.AddActivator(CreateInstance);
			}

			return builder;

		}
		private static object CreateInstance()
		{
			return new global::Windows.UI.Xaml.Media.Animation.DiscreteColorKeyFrame();
		}
	}
}
