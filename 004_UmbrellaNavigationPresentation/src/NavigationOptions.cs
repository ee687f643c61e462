/*
 * Optional flags for a navigation call; either one may be null.
 */
using velneNex.Umbrella.Presentation.Light;
using Uno;

namespace Umbrella.Navigation.Presentation
{
	/// <summary>
	/// Used to provide parameters for INavigationController.NavigateAsync
	/// </summary>
	public class NavigationOptions
	{
		/// <summary>
		/// Leaves both flags null, which ToString shows as "&lt;null&gt;".
		/// </summary>
		internal NavigationOptions()
		{

		}

		public NavigationOptions(bool clearBackStack, bool suppressTransition)
		{
			ClearBackStack = clearBackStack;
			SuppressTransition = suppressTransition;
		}

		public bool? ClearBackStack { get; }

		public bool? SuppressTransition { get; }

		/// <summary>
		/// Example: new NavigationOptions(true, false) yields "ClearBS:True, SuppTr:False".
		/// </summary>
		public override string ToString()
			=> $"ClearBS:{ClearBackStack?.ToString() ?? "<null>"}, SuppTr:{SuppressTransition?.ToString() ?? "<null>"}";
	}
}
