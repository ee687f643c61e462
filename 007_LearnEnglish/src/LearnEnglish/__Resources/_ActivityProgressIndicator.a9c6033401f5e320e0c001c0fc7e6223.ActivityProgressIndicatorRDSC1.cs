/*
 * Builds a 20 wide, 8 high rectangle filled with Color12Brush. The rectangle goes to XamlApply
 * with a delegate that sets its Fill, and the result gets its own NameScope before being returned
 * as an Android view.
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
	internal class _ActivityProgressIndicator_a9c6033401f5e320e0c001c0fc7e6223_ActivityProgressIndicatorRDSC1
	{
		public Android.Views.View Build()
		{
			Windows.UI.Xaml.NameScope nameScope = new Windows.UI.Xaml.NameScope();
			global::Windows.UI.Xaml.DependencyObject returnInstance =
			ActivityProgressIndicator_a9c6033401f5e320e0c001c0fc7e6223XamlApplyExtensions.ActivityProgressIndicator_a9c6033401f5e320e0c001c0fc7e6223_XamlApply(new global::Windows.UI.Xaml.Shapes.Rectangle { Height = 8.0, Width = 20.0, }, delegate(global::Windows.UI.Xaml.Shapes.Rectangle instance)
			{
				instance.Fill = GlobalStaticResources.Color12Brush;
			});
			if (returnInstance != null)
			{
				global::Windows.UI.Xaml.NameScope.SetNameScope(returnInstance, nameScope);
			}
			// A null result passes through the cast as null; any other object that is not an
			// Android view makes this cast throw InvalidCastException.
			return (Android.Views.View)returnInstance;
		}
	}
}
