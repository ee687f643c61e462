/*
 * Copies a NavigationRequest's parameters onto a view model through a dictionary attached by view
 * model instance, which ViewModelFactory.Bind fills before building. A null request or null
 * Parameters adds nothing.
 */
using velneNex.Umbrella.Presentation.Light;
using Uno.Collections;
using System.Threading.Tasks;

namespace Umbrella.Navigation.Presentation
{
	/// <summary>
	/// Extension methods for client ViewModels to manage navigation parameters.
	/// </summary>
	public static class ViewModelNavigationParametersExtensions
	{
		internal static void AttachNavigationParameters(this NavigationExtensionPoint extensionPoint, NavigationRequest navigationRequest)
		{
			if (navigationRequest != null)
			{
				// syncronous parameters
				var syncParameters = navigationRequest.Parameters;
				if (syncParameters != null)
				{
					// Each value is stored under its own key.
					foreach (var paramKey in syncParameters.Keys)
					{
						__viewModelParameters.SetValue<object>(extensionPoint.ExtendedValue, paramKey, syncParameters[paramKey]);
					}
				}
				var asyncParameters = navigationRequest.Parameters;
				if (asyncParameters != null)
				{
					// A second pass stores every parameter again as a completed Task under the key
					// plus "_entity". For example, "id"=5 yields "id" set to 5 and "id_entity" set
					// to a Task whose result is 5.
					foreach (var paramKey in asyncParameters.Keys)
					{
						__viewModelParameters.SetValue<Task<object>>(extensionPoint.ExtendedValue, paramKey + "_entity", Task.FromResult(asyncParameters[paramKey]));
					}
				}
			}
		}
		/// <summary>
		/// Attached collection to collect view parameters.
		/// </summary>
		static readonly WeakAttachedDictionary<ViewModelBase, object> __viewModelParameters = new WeakAttachedDictionary<ViewModelBase, object>();
	}


}
