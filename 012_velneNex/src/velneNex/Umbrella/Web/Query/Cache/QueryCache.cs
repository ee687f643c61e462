using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Reactive.Concurrency;
using System.Reactive.Linq;
using System.Reactive.Threading.Tasks;
using System.Threading;
using System.Threading.Tasks;
using Microsoft.Practices.ServiceLocation;
using velneNex.Umbrella.Web.Cache;

namespace velneNex.Umbrella.Web.Query.Cache
{
	/// <summary>
	/// Gives the responses of a query through a cache service, as its policy says (see
	/// <see cref="CachePolicy"/>). Successful responses are kept for the time to live under a key made
	/// of the query's address and headers, with their headers as metadata. A kept entry is fresh while
	/// younger than its max-age header, else than the freshness given (any age when none). A response
	/// from the cache has status 200 and an X-Umbrella-CreationTime header. Only failures to reach the
	/// server fall back to the cache; HTTP error statuses do not.
	/// </summary>
	public sealed class QueryCache : ICachedQuery
	{
		private readonly IQuery _query;
		private readonly TimeSpan _timeToLive;
		private readonly TimeSpan? _freshness;
		private readonly IScheduler _scheduler;
		private readonly ICacheService _cacheService;

		/// <summary>
		/// With no cache service given, the one of the current service locator is used, when it has one.
		/// </summary>
		public QueryCache(IQuery query, TimeSpan timeToLive, CachePolicy policy, TimeSpan? freshness, IScheduler scheduler, ICacheService cacheService)
		{
			_query = query ?? throw new ArgumentNullException(nameof(query));
			_timeToLive = timeToLive;
			Policy = policy == CachePolicy.Default ? QueryCacheExtensions.CurrentDefaultCachePolicy : policy;
			_freshness = freshness;
			_scheduler = scheduler ?? Scheduler.Default;
			_cacheService = cacheService ?? FindCacheService();
		}

		public Uri Uri => _query.Uri;

		public CachePolicy Policy { get; }

		public IDisposable Subscribe(IObserver<QueryResponse> observer)
			=> Observable
				.Create<QueryResponse>(async (o, ct) =>
				{
					CacheItem<Stream> cached;
					switch (_cacheService == null ? CachePolicy.NoCache : Policy)
					{
						case CachePolicy.CacheOnly:
							if ((cached = await Read(ct)) != null)
							{
								o.OnNext(ToResponse(cached));
							}
							break;

						case CachePolicy.CacheOrNetwork:
							cached = await Read(ct);
							o.OnNext(cached != null && IsFresh(cached) ? ToResponse(cached) : await FetchAndKeep(ct));
							break;

						case CachePolicy.CacheAndRefresh:
							if ((cached = await Read(ct)) != null)
							{
								o.OnNext(ToResponse(cached));
							}
							try
							{
								o.OnNext(await FetchAndKeep(ct));
							}
							catch (Exception error) when (cached != null && !(error is WebExceptionWithResponse))
							{
							}
							break;

						case CachePolicy.Mixed:
							QueryResponse response;
							try
							{
								response = await FetchAndKeep(ct);
							}
							catch (Exception error) when (!(error is WebExceptionWithResponse))
							{
								response = (cached = await Read(ct)) != null ? ToResponse(cached) : throw error;
							}
							o.OnNext(response);
							break;

						default:
							using (new QueryCacheTransaction(CachePolicy.NoCache))
							{
								o.OnNext(await _query.FirstAsync().ToTask(ct));
							}
							break;
					}
					o.OnCompleted();
				})
				.NormalizeCacheQueryEmptyObservable(_scheduler)
				.Subscribe(observer);

		public IEnumerable<KeyValuePair<string, string>> Headers => _query.Headers;

		public IServiceLocator ServiceLocator => _query.ServiceLocator;

		private string Key
			=> (_query.Headers ?? new KeyValuePair<string, string>[0])
				.OrderBy(h => h.Key, StringComparer.Ordinal)
				.Aggregate(_query.Uri.ToString(), (key, header) => key + "\n" + header.Key + ": " + header.Value);

		private async Task<CacheItem<Stream>> Read(CancellationToken ct)
			=> await _cacheService.GetStream(Key).FirstOrDefaultAsync().ToTask(ct);

		private bool IsFresh(CacheItem<Stream> item)
			=> (item.Metadata.GetItemHttpMaxAge() ?? _freshness) is not TimeSpan maxAge
				|| DateTimeOffset.UtcNow - item.CreationDate < maxAge;

		private async Task<QueryResponse> FetchAndKeep(CancellationToken ct)
		{
			var response = await _query.FirstAsync().ToTask(ct);
			var content = new MemoryStream();
			response.Stream?.CopyTo(content);

			if ((int)response.StatusCode >= 200 && (int)response.StatusCode < 300)
			{
				var metadata = (response.Headers ?? new Dictionary<string, IEnumerable<string>>())
					.Select(h => new CacheMetadata(h.Key, string.Join(", ", h.Value)))
					.ToArray();
				await _cacheService.AddStreamAsync(Key, new MemoryStream(content.ToArray()), _timeToLive, metadata).ToTask(ct);
			}

			return new QueryResponse((response.StatusCode, response.ReasonPhrase), response.Headers, new MemoryStream(content.ToArray()));
		}

		private static QueryResponse ToResponse(CacheItem<Stream> item)
		{
			var headers = item.Metadata
				.GroupBy(m => m.Key, StringComparer.OrdinalIgnoreCase)
				.ToDictionary(g => g.Key, g => (IEnumerable<string>)g.Select(m => m.Value).ToArray(), StringComparer.OrdinalIgnoreCase);
			headers["X-Umbrella-CreationTime"] = new[] { item.CreationDate.ToString("o") };
			return new QueryResponse((HttpStatusCode.OK, "OK"), headers, item.Value);
		}

		private static ICacheService FindCacheService()
		{
			try
			{
				return Microsoft.Practices.ServiceLocation.ServiceLocator.Current?.GetInstance<ICacheService>();
			}
			catch (Exception)
			{
				return null;
			}
		}
	}
}
