using System;
using velneNex.Umbrella.Web.Query.Cache;
using System.Reactive.Concurrency;
using velneNex.Umbrella.Extensions;
using velneNex.Umbrella.Web.Cache;

namespace velneNex.Umbrella.Web.Query
{
	/// <summary>
	/// Extensions to cache queries
	/// </summary>
	public static class QueryCacheExtensions
	{
		/// <summary>
		/// Initializes the default cache policy and enables empty observables
		/// </summary>
		static QueryCacheExtensions()
		{
			// The type initializer runs before first use, so these defaults are in place before
			// any caller can override them.
			DefaultCachePolicy = CachePolicy.CacheAndRefresh;
			EnableEmptyObservable = true;
		}

		/// <summary>
		/// Changes the value of the DefaultCachePolicy
		/// </summary>
		public static CachePolicy DefaultCachePolicy { set { _defaultCachePolicy = value; } }
		/// <summary>
		/// Read by QueryCache for a query cached with CachePolicy.Default.
		/// </summary>
		private static CachePolicy _defaultCachePolicy;
		internal static CachePolicy CurrentDefaultCachePolicy => _defaultCachePolicy;
		
		/// <summary>
		/// Changes the value of EnableEmptyObservable
		/// </summary>
		public static bool EnableEmptyObservable { get; set; }

		/// <param name="query">The query to decorate with the cache service.</param>
		/// <param name="cachePolicy">
		/// Configures the managament of the cache.
		/// <see cref="CachePolicy"/>.
		/// </param>
		/// <param name="timeToLive">
		/// Maximum amount of time the object should remain in the cache, provided the cache has room. <see cref="ICacheService"/>.
		/// </param>
		/// <param name="cacheService">
		/// Cache provider to use. If null, the application wide cache service is used, provided
		/// the cache service is set. <see cref="CacheServiceProvider.Current"/>.
		/// </param>
		/// <param name="scheduler">The scheduler to use with the FromCache observable.</param>
		/// <returns>
		/// A new decorated IQuery.
		/// </returns>
		/// <remarks>
		/// <para> When decorating with Cache, you can very easily and safely decorate with retries.
		/// This is because the Cache decoration will cause retried to simply return the current/cached value.</para>
		/// </remarks>
		/// <example>
		/// <description> Cache a IQuery on application data cache provider set to expire in
		/// 15 minutes.</description>
		/// <code> query.Cache(TimeSpan.FromMinutes(15));</code>
		/// </example>
		/// <example>
		/// <description> Cache a IQuery on a custom cache service and expire in
		/// 20 minutes.</description>
		/// <code> query.Cache(TimeSpan.FromMinutes(20),myCacheService);</code>
		/// </example>
		public static ICachedQuery Cache(this IQuery query, CachePolicy cachePolicy, TimeSpan timeToLive, ICacheService cacheService = null, IScheduler scheduler = null)
		{
			// No second duration is ever passed here; only timeToLive bounds the cache entry.
			return new QueryCache(query, timeToLive, cachePolicy, default(TimeSpan?), scheduler, cacheService);
		}

		/// <summary>
		/// Normalizes an observable to always emit a value if EnableEmptyObservable is disabled
		/// </summary>
		internal static IObservable<T> NormalizeCacheQueryEmptyObservable<T>(this IObservable<T> cache, IScheduler scheduler)
		{
			// With empty observables disabled, a sequence that completes without a value instead
			// emits default(T) on the given scheduler, so subscribers always receive one item, for
			// example null for a reference type.
			if (!EnableEmptyObservable)
				cache = cache.WhenEmpty(() => AsyncValue.Return(default(T), scheduler));
			return cache;
		}
	}
}
