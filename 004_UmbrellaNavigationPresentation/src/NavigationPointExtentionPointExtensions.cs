using velneNex.Umbrella.Presentation.Light;

namespace Umbrella.Navigation.Presentation
{
	/// <summary>
	/// Helper extension methods to faciliate using extended values for ViewModel state
	/// </summary>
	public static class NavigationPointExtentionPointExtensions
	{
		/// <summary>
		/// Each call allocates a fresh wrapper; state lives in attached dictionaries keyed by the
		/// view model, not in the wrapper.
		/// </summary>
		public static NavigationExtensionPoint Navigation(this ViewModelBase viewModel)
			=> new NavigationExtensionPoint(viewModel);

	}
}
