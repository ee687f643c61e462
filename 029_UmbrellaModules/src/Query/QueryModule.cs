using System;
using System.Net.Http;
using System.Reactive.Concurrency;
using velneNex.Umbrella.Patterns.IoC;
using velneNex.Umbrella.Web.Query;
using velneNex.Umbrella.Web.Query.Building;
using velneNex.Umbrella.Web.Query.Cache;
using velneNex.Umbrella.Extensions;

namespace Umbrella.Modules.Query
{
    public static class QueryModule
    {
        /// <summary>
        /// Get's the function used by queries to generate a new <see cref="HttpMessageHandler"/>.
        /// </summary>
        public static Func<HttpMessageHandler> GetHttpMessageHandler { get; } = null;

        /// <summary>
        /// Get's the function used by queries to generate a new <see cref="HttpClient"/>.
        /// </summary>
        public static Func<HttpMessageHandler, HttpClient> GetHttpClient { get; } = null;

        /// <summary>
        /// These settings are process-wide statics, so calling this again overwrites them for every
        /// query (the query factory only when a handler or client factory is given).
        /// </summary>
        public static void Initialize(Container container)
        {
            // Default settings ...
            System.Net.ServicePointManager.DefaultConnectionLimit = 5;

            QueryCacheExtensions.DefaultCachePolicy = CachePolicy.Mixed;
            QueryCacheExtensions.EnableEmptyObservable = false;
            // The query factory is replaced only when a handler or client factory is given, so the one
            // the application set up before this module runs stays in use.
            if (GetHttpMessageHandler != null || GetHttpClient != null)
            {
                ApiEndpointFeedBuilderBase.DefaultQueryFactory = query => new QueryExecution(query, GetHttpMessageHandler, GetHttpClient);
            }

            container.Register<IQueryCoordinator>(c => new QueryCoordinator(null));

            container.Register<IQueryBuilderFactory>(c => new QueryBuilderFactory(c, c.ResolveNamed<IScheduler>("ServiceRequests"), false));
        }
    }
}
