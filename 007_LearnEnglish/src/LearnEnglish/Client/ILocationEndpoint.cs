using velneNex.Umbrella.Patterns.Feeds;

namespace LearnEnglish.Client
{
	/// <summary>
	/// Looks up the user's country from their IP address.
	/// </summary>
	public interface ILocationEndpoint
	{
		/// <summary>
		/// Get the user's location from its IP
		/// </summary>
		Feed<CountryData> Country { get; }
	}
}
