using velneNex.Umbrella.Presentation.Light;

namespace Umbrella.Navigation.Presentation
{
	/// <summary>
	/// Marker class for navigation extended values, 
	/// </summary>
	public class NavigationExtensionPoint : Uno.Extensions.ExtensionPoint<velneNex.Umbrella.Presentation.Light.ViewModelBase>
	{
		/// <summary>
		/// Wraps a view model so navigation-specific extension methods can hang off it without
		/// widening ViewModelBase itself.
		/// </summary>
		public NavigationExtensionPoint(ViewModelBase value) : base(value)
		{

		}
	}

}
