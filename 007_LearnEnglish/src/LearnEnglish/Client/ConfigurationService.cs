/*
 * Maps a feed of configuration types to API endpoint settings, with one hard-coded set per
 * supported type. Each set shares a network-status feed and a query factory that adds timeouts and
 * retries. Configuration invokes the injected feed factory and projects each value through
 * ToEndpointConfiguration, while NetworkStatus turns the network service's availability observable
 * into NetworkStatus values. Every endpoint's QueryFactory is CreateQueryWithRetry, which wraps
 * the default query in QueryWithRetryDecorator. That decorator passes its identifying properties
 * through to the inner query but replaces subscription with a loop that races each try against a
 * timeout, then emits one response, or an error after the last try.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Umbrella.Feeds;
using Microsoft.Extensions.Logging;
using Microsoft.Practices.ServiceLocation;
using velneNex.Umbrella.Web.Query;
using velneNex.Umbrella.Web.Query.Building;
using velneNex.Umbrella.Patterns.Feeds;
using velneNex.Umbrella.Patterns.Feeds.Building;
using Umbrella.Environment.Network;
using System.Reactive.Linq;
using System.Reactive.Concurrency;
using System.Reactive.Threading.Tasks;
using System.Threading;
using velneNex.Umbrella.Concurrency;
using Uno.Logging;
using Uno.Extensions;
using Uno.Extensions.Reactive;

namespace LearnEnglish.Client
{
	[GeneratedFeeds]
	public partial class ConfigurationService : IConfigurationService
	{
		/// <summary>
		/// Stored as factories rather than values, so the feed and service are only obtained when a
		/// feed property is evaluated.
		/// </summary>
		private readonly Func<Feed<ConfigurationType>> _configurationType;
		private readonly Func<INetworkService> _networkService;

		[LazyFeed]
		public Feed<ApiEndpointConfiguration> Configuration => _configurationType.Invoke().Select(ToEndpointConfiguration);

		/// <summary>
		/// The service factory is called inside the lambda given to FeedFromObservable rather than
		/// when this property is read.
		/// </summary>
		[LazyFeed]
		private Feed<NetworkStatus> NetworkStatus => this.FeedFromObservable(() => _networkService().GetAndObserveIsNetworkAvailable()).Select(isAvailable => new NetworkStatus(isAvailable));

		public ConfigurationService(
			Func<Feed<ConfigurationType>> configurationType,
			Func<INetworkService> networkService
		)
		{
			_configurationType = configurationType;
			_networkService = networkService;

			// Called only after both factories are stored, so the fields are already set when it
			// runs.
			Initialize();
		}

		/// <summary>
		/// Any configuration type not listed below, for example a newly added enum member, falls to
		/// the default case and throws NotSupportedException.
		/// </summary>
		private ApiEndpointConfiguration ToEndpointConfiguration(ConfigurationType configType)
		{
			switch (configType)
			{
				case ConfigurationType.Development:
					return new ApiEndpointConfiguration()
					{
						RootUri = new Uri("https://d-api.lessons.example/"),
						StatusFeed = this.NetworkStatus,
						DefaultFeedFetchStrategy = ApiEndpointFetchStrategy.LocationAndRemote,
						DefaultIntentFetchStrategy = ApiEndpointFetchStrategy.RemoteOnly,
						DefaultTtl = TimeSpan.FromMinutes(10),
                        DefaultFeedAutoRetryDelay = TimeSpan.FromSeconds(10),
						QueryFactory = CreateQueryWithRetry,
					};

				case ConfigurationType.DevelopmentStatic:
					return new ApiEndpointConfiguration()
					{
						RootUri = new Uri("https://ds-api.lessons.example/"),
						StatusFeed = this.NetworkStatus,
						DefaultFeedFetchStrategy = ApiEndpointFetchStrategy.LocationAndRemote,
						DefaultIntentFetchStrategy = ApiEndpointFetchStrategy.RemoteOnly,
						DefaultTtl = TimeSpan.FromMinutes(10),
						DefaultFeedAutoRetryDelay = TimeSpan.FromSeconds(10),
						QueryFactory = CreateQueryWithRetry
					};

                case ConfigurationType.Qa:
					return new ApiEndpointConfiguration()
					{
						RootUri = new Uri("https://u-api.lessons.example/"),
						StatusFeed = this.NetworkStatus,
						DefaultFeedFetchStrategy = ApiEndpointFetchStrategy.LocationAndRemote,
						DefaultIntentFetchStrategy = ApiEndpointFetchStrategy.RemoteOnly,
						DefaultTtl = TimeSpan.FromMinutes(10),
						DefaultFeedAutoRetryDelay = TimeSpan.FromSeconds(10),
						QueryFactory = CreateQueryWithRetry
					};

                case ConfigurationType.QaChina:
                    return new ApiEndpointConfiguration()
                    {
						RootUri = new Uri("https://uat-cn-api.lessons.example/uatcnnorth1/"),
						StatusFeed = this.NetworkStatus,
						DefaultFeedFetchStrategy = ApiEndpointFetchStrategy.LocationAndRemote,
						DefaultIntentFetchStrategy = ApiEndpointFetchStrategy.RemoteOnly,
						DefaultTtl = TimeSpan.FromMinutes(10),
						DefaultFeedAutoRetryDelay = TimeSpan.FromSeconds(10),
						QueryFactory = CreateQueryWithRetry
                    };

				// Unlike the other cases, this one fetches feeds with RemoteOnly and sets no
				// DefaultTtl.
				case ConfigurationType.StagingAndEdition:
					return new ApiEndpointConfiguration()
					{
						RootUri = new Uri("https://e-api.lessons.example/"),
						DefaultFeedFetchStrategy = ApiEndpointFetchStrategy.RemoteOnly,
						DefaultIntentFetchStrategy = ApiEndpointFetchStrategy.RemoteOnly,
						StatusFeed = this.NetworkStatus,
						DefaultFeedAutoRetryDelay = TimeSpan.FromSeconds(10),
						QueryFactory = CreateQueryWithRetry
					};

				// Production and ProductionChina cache for 12 hours, where the development and QA
				// cases use 10 minutes.
				case ConfigurationType.Production:
					return new ApiEndpointConfiguration()
					{
						RootUri = new Uri("https://api.lessons.example/"),
						StatusFeed = NetworkStatus,
						DefaultFeedFetchStrategy = ApiEndpointFetchStrategy.LocationAndRemote,
						DefaultIntentFetchStrategy = ApiEndpointFetchStrategy.RemoteOnly,
						DefaultTtl = TimeSpan.FromHours(12),
						DefaultFeedAutoRetryDelay = TimeSpan.FromSeconds(10),
						QueryFactory = CreateQueryWithRetry
					};

                case ConfigurationType.ProductionChina:
                    return new ApiEndpointConfiguration()
                    {
                        RootUri = new Uri("https://api-cn.lessons.example/"),
                        StatusFeed = NetworkStatus,
                        DefaultFeedFetchStrategy = ApiEndpointFetchStrategy.LocationAndRemote,
                        DefaultIntentFetchStrategy = ApiEndpointFetchStrategy.RemoteOnly,
                        DefaultTtl = TimeSpan.FromHours(12),
                        DefaultFeedAutoRetryDelay = TimeSpan.FromSeconds(10),
						QueryFactory = CreateQueryWithRetry
                    };

                default:
					throw new NotSupportedException($"The configuration {configType} is not supported");
			}
		}

        /// <summary>
        /// No timeout is passed, so each try uses the decorator's 15-second default; with 5 tries a
        /// query that never answers gives up after about 75 seconds.
        /// </summary>
        private IQuery CreateQueryWithRetry(IQueryBuilder queryBuilder)
        {
            var query = ApiEndpointFeedBuilderBase.DefaultQueryFactory(queryBuilder);
            return new QueryWithRetryDecorator(query, numberOfRetries: 5);
        }

        /// <summary>
        /// Every IQuery property is read from the inner query; only Subscribe is replaced, so the
        /// wrapped query looks the same to callers apart from its timing behaviour.
        /// </summary>
        private class QueryWithRetryDecorator : IQuery
        {
            private readonly IQuery _innerQuery;
            private readonly TimeSpan _timeOut;
            private readonly int _numberOfRetries;
            /// <summary>
            /// Built once, but Observable.Create runs SubscriptionWithRetry again for each
            /// subscriber, so every subscription makes its own sequence of tries.
            /// </summary>
            private readonly IObservable<QueryResponse> _observable;

            public QueryWithRetryDecorator(IQuery innerQuery, TimeSpan? timeOut = null, int numberOfRetries = 5)
            {
                _innerQuery = innerQuery;
                _timeOut = timeOut ?? TimeSpan.FromSeconds(15);
                _numberOfRetries = numberOfRetries;
                _observable = Observable.Create<QueryResponse>(SubscriptionWithRetry);
            }

            private async Task SubscriptionWithRetry(IObserver<QueryResponse> observer, CancellationToken ct)
            {
                var tryNo = 0;
                while (!ct.IsCancellationRequested)
                {
                    // A fresh source per try lets one timed-out try be cancelled alone, while the
                    // registration still forwards outer cancellation into it; both are disposed
                    // before the next try.
                    using (var cts = new CancellationTokenSource())
                    using (ct.Register(() => cts.Cancel()))
                    {
                        tryNo++;

                        try
                        {
                            var resultTask = _innerQuery.FirstOrDefaultAsync(cts.Token);
                            var timeoutTask = Task.Delay(_timeOut, cts.Token);

                            // WhenAny returns the first task to finish; if the delay wins, the
                            // query is abandoned and its token is cancelled before the try ends.
                            if (await Task.WhenAny(resultTask, timeoutTask) == resultTask)
                            {
                                var queryResponse = await resultTask;
                                
                                observer.OnNext(queryResponse);
                                observer.OnCompleted();
                                break;
                            }

                            // Stops the abandoned query and the finished delay before the next try
                            // starts.
                            cts.Cancel();

                            // A timeout on tries 1 to 4 falls through with no log or pause and the
                            // loop starts the next try at once; only try 5 throws, so the catch
                            // reaches OnError.
                            if (tryNo >= _numberOfRetries)
                            {
                                throw new TimeoutException();
                            }
                        }
                        catch (TimeoutException e)
                        {
                            this.Log().ErrorIfEnabled(() => $"Http error, try no {tryNo}", e);

                            // This branch runs only when the inner query itself threw a
                            // TimeoutException before the last try; it logs and pauses 100 ms
                            // before retrying.
                            if (tryNo < _numberOfRetries)
                            {
                                await Task.Delay(100, ct);
                            }
                            else
                            {
                                // After OnError, the loop ends so that no further tries are
                                // made.
                                observer.OnError(e);
                                break;
                            }
                        }
                    }
                }
            }

            /// <summary>
            /// Each call starts a new retry loop for this observer.
            /// </summary>
            public IDisposable Subscribe(IObserver<QueryResponse> observer)
            {
                return _observable.Subscribe(observer);
            }

            public IServiceLocator ServiceLocator => _innerQuery.ServiceLocator;
            public Uri Uri => _innerQuery.Uri;
            public IEnumerable<KeyValuePair<string, string>> Headers => _innerQuery.Headers;
        }
    }
}
