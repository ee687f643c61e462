/*
 * Describes CubicEase for Uno data binding. MetadataBuilder_633 registers its members on the same
 * descriptor, a standalone build also gets an activator, and no properties of its own are added.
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
	internal static class MetadataBuilder_645
	{
		internal static global::Uno.UI.DataBinding.IBindableType Build()
		{
			return Build(null);
		}

		internal static global::Uno.UI.DataBinding.IBindableType Build(global::Uno.UI.DataBinding.BindableType parent)
		{

			var builder = parent ?? new global::Uno.UI.DataBinding.BindableType((int)5, typeof (global::Windows.UI.Xaml.Media.Animation.CubicEase));
			LearnEnglish.MetadataBuilder_633.Build(builder);
			
			if(parent == null)
			{
				builder.AddActivator(CreateInstance);
			}

			return builder;

		}
		/// <summary>
		/// Registered as the activator only when Build ran without a parent.
		/// </summary>
		private static object CreateInstance()
		{
			return new global::Windows.UI.Xaml.Media.Animation.CubicEase();
		}
	}
}
