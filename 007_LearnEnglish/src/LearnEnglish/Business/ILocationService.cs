using System.Reactive;
using velneNex.Umbrella.Patterns.Feeds;

namespace LearnEnglish.Business
{
	/// <summary>
	/// Selects the API endpoint from the country the user appears to be in.
	/// </summary>
	public interface ILocationService
	{
		#region SelectedEndpoint

		/// <summary>
		/// Select the endpoint from the detected country
		/// </summary>
		Intent<Unit> SelectEndpointFromCountry { get; }

		#endregion
	}
}
