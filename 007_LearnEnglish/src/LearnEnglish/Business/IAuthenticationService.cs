using System;
using System.Reactive;
using LearnEnglish.Client;
using velneNex.Umbrella.Patterns.Feeds;

namespace LearnEnglish.Business
{
	/// <summary>
	/// Handles sign-in and sign-out and keeps the stored authentication data.
	/// </summary>
	public interface IAuthenticationService
	{
		#region Authentication

		/// <summary>
		/// Authenticate with a username and password
		/// </summary>
		Intent<(string username, string password), AuthData> Authenticate { get; }

		/// <summary>
		/// Authenticate from a deeplink
		/// </summary>
		Intent<Uri, AuthData> AuthenticateFromDeeplink { get; }

		/// <summary>
		/// Logout, returns an empty/null AuthData
		/// </summary>
		Intent<AuthData> Logout { get; }

		/// <summary>
		/// Reset the password for the specified username
		/// </summary>
		Intent<string, Unit> ResetPassword { get; }

		#endregion
		#region Data

		/// <summary>
		/// Get the AuthenticationData from persistence
		/// </summary>
		Feed<AuthData> AuthenticationData { get; }

		/// <summary>
		/// Get a IObservable on the AuthenticationData from persistence
		/// </summary>
		IObservable<AuthData> GetAndObserveAuthenticationData();

		#endregion
	}
}
