/*
 * Builds a 20 wide, 8 high outlined rectangle with no Fill and a StrokeThickness of 1, stroked
 * with Color05Brush. The delegate passed to XamlApply sets the stroke brush, and the result gets a
 * new NameScope before it is returned as an Android view.
 */
using Windows.UI;
using Windows.UI.Xaml;
using Windows.UI.Xaml.Automation.Peers;
using Windows.UI.Xaml.Controls;
using Windows.UI.Xaml.Controls.Primitives;
using Windows.UI.Xaml.Data;
using Windows.UI.Xaml.Input;
using Windows.UI.Xaml.Media;
using Windows.UI.Xaml.Media.Animation;
using Uno.DevTools;
using Uno.UI;
using Windows.ApplicationModel.Resources;
namespace LearnEnglish.__Resources
{
	internal class _ActivityProgressIndicator_a9c6033401f5e320e0c001c0fc7e6223_ActivityProgressIndicatorRDSC3
	{
		public Android.Views.View Build()
		{
			Windows.UI.Xaml.NameScope nameScope = new Windows.UI.Xaml.NameScope();
			global::Windows.UI.Xaml.DependencyObject returnInstance =
			ActivityProgressIndicator_a9c6033401f5e320e0c001c0fc7e6223XamlApplyExtensions.ActivityProgressIndicator_a9c6033401f5e320e0c001c0fc7e6223_XamlApply(new global::Windows.UI.Xaml.Shapes.Rectangle { Height = 8.0, Width = 20.0, StrokeThickness = 1.0, }, delegate(global::Windows.UI.Xaml.Shapes.Rectangle instance)
			{
				instance.Stroke = GlobalStaticResources.Color05Brush;
			});
			if (returnInstance != null)
			{
				global::Windows.UI.Xaml.NameScope.SetNameScope(returnInstance, nameScope);
			}
			// A null result from XamlApply reaches the caller as null; an object that is not an
			// Android view would make this cast throw.
			return (Android.Views.View)returnInstance;
		}
	}
}
