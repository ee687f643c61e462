namespace velneNex.Umbrella.Web.Query
{
	/// <summary>
	/// Where an endpoint call takes its response from. The local copy is the one kept by the cache
	/// service, for the configuration's DefaultTtl.
	/// </summary>
	public enum ApiEndpointFetchStrategy
	{
		/// <summary>
		/// The server; the response is kept, and the kept one is used when the server cannot be reached.
		/// </summary>
		NetworkCaching,

		/// <summary>
		/// The server only; nothing is kept.
		/// </summary>
		RemoteOnly,

		/// <summary>
		/// The local copy while it is fresh (its max-age, else the configuration's DefaultExpire), else
		/// the server.
		/// </summary>
		LocationAndRemote,

		/// <summary>
		/// The local copy first, then the server; when the server cannot be reached the local copy stands.
		/// </summary>
		All,
	}
}
