using System;
using System.Net.Http;
using System.Reactive.Linq;
using System.Reactive.Threading.Tasks;
using System.Runtime.ExceptionServices;
using System.Threading;
using System.Threading.Tasks;
using Microsoft.Practices.ServiceLocation;
using Uno;
using velneNex.Umbrella.Patterns.Feeds;
using velneNex.Umbrella.Web.Cache;
using velneNex.Umbrella.Web.Query.Cache;

namespace velneNex.Umbrella.Web.Query.Building
{
	/// <summary>
	/// What the builders of endpoint feeds and intents share: one call of the endpoint. The call takes
	/// the endpoint's configuration, builds its query from a repository rooted at the configuration's
	/// RootUri, runs it (through the cache, as the fetch strategy says), and hands the response to the
	/// endpoint's interpreter chain, which ends by deserializing the content. An error status reaches
	/// the interpreters as a response; a server that cannot be reached gives a NoNetworkException.
	/// </summary>
	public abstract class ApiEndpointFeedBuilderBase
	{
		/// <summary>
		/// Makes the query that runs a query builder, for the configurations that set no QueryFactory.
		/// </summary>
		public static Func<IQueryBuilder, IQuery> DefaultQueryFactory { get; set; } = query => new QueryExecution(query);

		protected ApiEndpointFeedBuilderBase(ApiEndpointBase endpoint, string name)
		{
			Endpoint = endpoint ?? throw new ArgumentNullException(nameof(endpoint));
			Name = name;
		}

		public ApiEndpointBase Endpoint { get; }

		public string Name { get; }

		/// <summary>
		/// None when the interpreters give no value, or when the cache alone was asked and has nothing.
		/// </summary>
		protected async Task<Option<TResult>> Fetch<TResult>(
			CancellationToken ct,
			Func<IRepository, IQueryBuilder> query,
			InterpretDelegate<TResult> interpret,
			object parameter,
			ApiEndpointFetchStrategy? fetchStrategy,
			bool isIntent)
		{
			if (query == null)
			{
				throw new InvalidOperationException($"No query was given to {Name}.");
			}

			var config = await Endpoint.ConfigFeed.ToTask(ct);
			var builder = query(new Repository(config.RootUri, config.ServiceLocator));
			var execution = (config.QueryFactory ?? DefaultQueryFactory)(builder);
			var policy = ToCachePolicy(fetchStrategy ?? (isIntent ? config.DefaultIntentFetchStrategy : config.DefaultFeedFetchStrategy));
			var source = policy == CachePolicy.NoCache
				? execution
				: new QueryCache(execution, config.DefaultTtl, policy, config.DefaultExpire, Endpoint.Scheduler, Endpoint.DiskCacheService ?? FindCacheService(config.ServiceLocator));

			var launched = DateTimeOffset.Now;
			QueryResponse queryResponse;
			try
			{
				queryResponse = await source.LastOrDefaultAsync().ToTask(ct);
			}
			catch (WebExceptionWithResponse error)
			{
				queryResponse = error.ToQueryResponse();
			}
			catch (HttpRequestException error)
			{
				throw new NoNetworkException(error);
			}

			if (queryResponse == null)
			{
				return Option.None<TResult>();
			}

			using (var response = new ApiEndpointHttpResponseWithInterpretDelegate<TResult>(queryResponse, Endpoint, config, execution, interpret, true, launched, DateTimeOffset.Now, parameter))
			{
				var result = await Endpoint.InterperterBuilder.Interpreter.Interpret<TResult>(ct, response, ParseContent<TResult>);
				if (result.Exception != null)
				{
					ExceptionDispatchInfo.Capture(result.Exception).Throw();
				}
				return result.Result ?? Option.None<TResult>();
			}
		}

		/// <summary>
		/// The last step of every interpreter chain.
		/// </summary>
		private static async Task<ApiEndpointInterpretedResult<TResult>> ParseContent<TResult>(CancellationToken ct, ApiEndpointHttpResponse response)
			=> new ApiEndpointInterpretedResult<TResult>(await response.ParseContent<TResult>(ct));

		private static CachePolicy ToCachePolicy(ApiEndpointFetchStrategy strategy)
		{
			switch (strategy)
			{
				case ApiEndpointFetchStrategy.NetworkCaching: return CachePolicy.Mixed;
				case ApiEndpointFetchStrategy.LocationAndRemote: return CachePolicy.CacheOrNetwork;
				case ApiEndpointFetchStrategy.All: return CachePolicy.CacheAndRefresh;
				default: return CachePolicy.NoCache;
			}
		}

		private static ICacheService FindCacheService(IServiceLocator locator)
		{
			try
			{
				return locator?.GetInstance<ICacheService>();
			}
			catch (Exception)
			{
				return null;
			}
		}

		private sealed class Repository : IRepository
		{
			public Repository(Uri baseUri, IServiceLocator serviceLocator)
			{
				BaseUri = baseUri;
				ServiceLocator = serviceLocator;
			}

			public Uri BaseUri { get; }

			public IServiceLocator ServiceLocator { get; }
		}
	}
}
