/*
 * Holds the settings an endpoint uses for fetching, retries, caching, serialization and HTTP
 * defaults, as a Freezable whose values live under property names. Each getter reads its value
 * through Get with a fallback default, and setters store through Set. Several properties have no
 * setter in this class. Both constructors allow lazy values. The copy constructor starts from an
 * existing configuration as mutable, and falls back to the global service locator only when no
 * original is given.
 */
using System;
using System.Collections.Immutable;
using System.Net.Http;
using System.Reactive;
using System.Reactive.Concurrency;
using Umbrella.Persistence.Legacy.Abstractions;
using Microsoft.Practices.ServiceLocation;
using velneNex.Umbrella.Patterns;
using velneNex.Umbrella.Patterns.Feeds;
using Uno.Serialization;
using velneNex.Umbrella;

namespace velneNex.Umbrella.Web.Query
{
	/// <summary>
	/// Settings related to query's interations and global cache service
	/// </summary>
	public sealed class ApiEndpointConfiguration : Freezable<ApiEndpointConfiguration>
	{
		/// <summary>
		/// Uses ServiceLocator.Current when no locator is passed.
		/// </summary>
		public ApiEndpointConfiguration(IServiceLocator serviceLocator = null) : base(allowLazyValues: true)
		{
			ServiceLocator = serviceLocator ?? Microsoft.Practices.ServiceLocation.ServiceLocator.Current;
		}

		/// <summary>
		/// The original is handed to the base as not immutable. This body sets ServiceLocator only
		/// when original is null, and sets nothing itself otherwise.
		/// </summary>
		public ApiEndpointConfiguration(ApiEndpointConfiguration original) : base(original, originalIsImmutable: false, allowLazyValues: true)
		{
			if (original == null)
			{
				ServiceLocator = Microsoft.Practices.ServiceLocation.ServiceLocator.Current;
			}
		}

		public ApiEndpointFetchStrategy DefaultFeedFetchStrategy
		{
			// If never set, the default fetch strategy for feeds is NetworkCaching.
			get { return Get<ApiEndpointFetchStrategy>(nameof(DefaultFeedFetchStrategy), ApiEndpointFetchStrategy.NetworkCaching, true); }
			set { Set(value, nameof(DefaultFeedFetchStrategy)); }
		}

		public ApiEndpointFetchStrategy DefaultIntentFetchStrategy
		{
			get { return Get<ApiEndpointFetchStrategy>(nameof(DefaultIntentFetchStrategy), ApiEndpointFetchStrategy.NetworkCaching, true); }
			set { Set(value, nameof(DefaultIntentFetchStrategy)); }
		}

		/// <summary>
		/// When using FetchStrategy.NetworkOnly or FetchStrategy.NetworkCaching (default behavior), enable automatic pull-to-refresh when of network error
		/// </summary>
		public bool DefaultFeedAutoRefresh
		{
			// Defaults to false, and this class offers no setter for it.
			get { return Get<bool>(nameof(DefaultFeedAutoRefresh), false, true); }
		}

		/// <summary>
		/// When using FetchStrategy.NetworkOnly or FetchStrategy.NetworkCaching (default behavior) and DefaultFeedAutoRefresh is true, apply this delay before trying to auto refresh
		/// </summary>
		public TimeSpan DefaultFeedAutoRetryDelay
		{
			// Defaults to 5 seconds when unset.
			get { return Get<TimeSpan>(nameof(DefaultFeedAutoRetryDelay), TimeSpan.FromSeconds(5), true); }
			set { Set(value, nameof(DefaultFeedAutoRetryDelay)); }
		}

		/// <summary>
		/// Provides the network status
		/// </summary>
		public Feed<NetworkStatus> StatusFeed
		{
			// Defaults to null, so readers must handle a configuration that has no status feed.
			get { return Get<Feed<NetworkStatus>>(nameof(StatusFeed), null, true); }
			set { Set(value, nameof(StatusFeed)); }
		}

		/// <summary>
		/// TTL for the disk cache
		/// </summary>
		public TimeSpan DefaultTtl
		{
			// Defaults to 12 hours when unset.
			get { return Get<TimeSpan>(nameof(DefaultTtl), TimeSpan.FromHours(12), true); }
			set { Set(value, nameof(DefaultTtl)); }
		}

		public bool HttpCompression
		{
			// Defaults to true, with no setter in this class.
			get { return Get<bool>(nameof(HttpCompression), true, true); }
		}

		public TimeSpan? DefaultExpire
		{
			get { return Get<TimeSpan?>(nameof(DefaultExpire), null, true); }
		}

		public IScheduler QueryScheduler
		{
			get { return Get<IScheduler>(nameof(QueryScheduler), null, true); }
		}

		public IObjectSerializer DefaultSerializer
		{
			// Defaults to null; ApiEndpointHttpResponse.ParseContent then falls back to the
			// service locator.
			get { return Get<IObjectSerializer>(nameof(DefaultSerializer), null, true); }
		}

		public Uri RootUri
		{
			get { return Get<Uri>(nameof(RootUri), null, true); }
			set { Set(value, nameof(RootUri)); }
		}

		public IServiceLocator ServiceLocator
		{
			// This is the last fallback ParseContent uses to obtain an IObjectSerializer.
			get { return Get<IServiceLocator>(nameof(ServiceLocator), null, true); }
			set { Set(value, nameof(ServiceLocator)); }
		}

		/// <summary>
		/// Each entry carries a flag named forceInNetworkCacheKey. The default is null rather than
		/// an empty list, so readers must null-check, and the same applies to the two lists below.
		/// </summary>
		public ImmutableList<(string key, string value, bool forceInNetworkCacheKey)> DefaultHeaders
		{
			get { return Get<ImmutableList<(string key, string value, bool forceInNetworkCacheKey)>>(nameof(DefaultHeaders), null, true); }
		}

		public ImmutableList<(string key, string value, bool forceInNetworkCacheKey)> DefaultParams
		{
			get { return Get<ImmutableList<(string key, string value, bool forceInNetworkCacheKey)>>(nameof(DefaultParams), null, true); }
		}

		public ImmutableList<(string key, string value, bool forceInNetworkCacheKey)> DefaultPayloadParams
		{
			get { return Get<ImmutableList<(string key, string value, bool forceInNetworkCacheKey)>>(nameof(DefaultPayloadParams), null, true); }
		}

		/// <summary>
		/// Defaults to null when unset.
		/// </summary>
		public Func<IQueryBuilder, IQuery> QueryFactory
		{
			get { return Get<Func<IQueryBuilder, IQuery>>(nameof(QueryFactory), null, true); }
			set { Set(value, nameof(QueryFactory)); }
		}
	}
}
