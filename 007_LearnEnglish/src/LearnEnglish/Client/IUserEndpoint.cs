using System.Reactive;
using velneNex.Umbrella.Patterns.Feeds;

namespace LearnEnglish.Client
{
	/// <summary>
	/// User account calls. Each sign-in call also passes an access token along with the credentials
	/// or the deeplink URL.
	/// </summary>
	public interface IUserEndpoint
	{
		/// <summary>
		/// Authenticate the user from its credentials
		/// </summary>
		Intent<(string deviceId, string username, string password), AuthData> Authenticate { get; }

		/// <summary>
		/// Authenticate the user from a deeplink
		/// </summary>
		Intent<(string deviceId, string token), AuthData> AuthenticateFromDeeplink { get; }

		/// <summary>
		/// Refresh the user's authentication data
		/// </summary>
		Intent<AuthData, AuthData> AuthenticationRefresh { get; }

		/// <summary>
		/// Reset the user's password
		/// </summary>
		Intent<string, Unit> ResetPassword { get; }

		/// <summary>
		/// Get the user's profile
		/// </summary>
		Intent<AuthData, SavedProfileData> GetProfile { get; }

		/// <summary>
		/// Save the user profile
		/// </summary>
		Intent<(AuthData authData, ProfileData profile), SavedProfileData> SaveProfile { get; }
	}
}
