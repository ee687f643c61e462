using Windows.UI.Xaml;
using Windows.UI.Xaml.Controls;

namespace Umbrella.Modules.ExtendedSplashScreen
{
	/// <summary>
	/// The screen shown over the shell while the application starts; <see cref="Dismiss"/> moves it to its
	/// "Dismissed" state and hides it.
	/// </summary>
	public partial class ExtendedSplashScreen : Control
	{
		public void Dismiss()
		{
			VisualStateManager.GoToState(this, "Dismissed", true);
			Visibility = Visibility.Collapsed;
		}
	}
}
