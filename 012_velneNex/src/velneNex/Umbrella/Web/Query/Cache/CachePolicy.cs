namespace velneNex.Umbrella.Web.Query.Cache
{
	/// <summary>
	/// How a cached query uses its cache. Only entries that have not outlived their time to live are
	/// ever read.
	/// </summary>
	public enum CachePolicy
	{
		/// <summary>
		/// The policy set as QueryCacheExtensions.DefaultCachePolicy.
		/// </summary>
		Default,

		/// <summary>
		/// The cached entry, then the network response, which replaces it. When the network fails after
		/// a cached entry was given, the cached one stands.
		/// </summary>
		CacheAndRefresh,

		/// <summary>
		/// The network response, which replaces the cached entry; the cached entry when the network fails.
		/// </summary>
		Mixed,

		/// <summary>
		/// The network response only; the request asks that no cache on the way answer it.
		/// </summary>
		NoCache,

		/// <summary>
		/// The cached entry only; nothing when there is none.
		/// </summary>
		CacheOnly,

		/// <summary>
		/// The cached entry while it is fresh, else the network response, which replaces it.
		/// </summary>
		CacheOrNetwork,
	}
}
