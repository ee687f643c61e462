using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Reactive.Concurrency;
using System.Reactive.Disposables;
using System.Reactive.Linq;
using System.Reactive.Threading.Tasks;
using System.Reflection;
using System.Threading;
using System.Threading.Tasks;
using velneNex.Umbrella.Concurrency;
using velneNex.Umbrella.Diagnostics.Eventing;
using velneNex.Umbrella.Observables;
using velneNex.Umbrella.Services.Diagnostics;
using velneNex.Umbrella.Web.Query.Cache;
using Uno;
using Uno.Disposables;
using Uno.Extensions;
using Uno.Logging;
using Microsoft.Practices.ServiceLocation;
using Microsoft.Extensions.Logging;

namespace velneNex.Umbrella.Web.Query
{
	/// <summary>
	/// Runs one HTTP request per subscription and returns a QueryResponse whose body is already
	/// fully buffered in memory.
	/// </summary>
	public class QueryExecution : IQuery, IServiceLocatorProvider
	{
		public static class TraceProvider
		{
			public static readonly Guid Id = Guid.Parse("{2C776625-798E-427F-8F54-D989A163F125}");
		}
		private readonly IQueryBuilder _queryBuilder;
		private readonly Func<HttpMessageHandler> _clientHandlerFactory;
		private readonly Func<HttpMessageHandler, HttpClient> _clientFactory;
		private readonly IScheduler _scheduler;


		private static readonly IEventProvider _trace = Tracing.Get(TraceProvider.Id);

		private static readonly ILogger _log = typeof(QueryExecution).Log();

		/// <summary>
		/// Shared by all instances and only changed through Interlocked, so the value pushed to
		/// _activeRequests matches the count after each change.
		/// </summary>
		private static int _activeRequestCount = 0;

		/// <summary>
		/// Indicates the number of concurrent requests to a Query pipeline without passing through cache.
		/// </summary>
		private static readonly ReplayOneSubject<int> _activeRequests = new ReplayOneSubject<int>(Schedulers.Default);

		public QueryExecution(
			IQueryBuilder queryBuilder,
			Func<HttpMessageHandler> clientHandlerFactory = null,
			Func<HttpMessageHandler, HttpClient> clientFactory = null)
        {
            _queryBuilder = queryBuilder;
			_scheduler = queryBuilder.Scheduler;
			_clientHandlerFactory = clientHandlerFactory;
			_clientFactory = clientFactory;

			Uri = queryBuilder.Uri;
        }

		public IDisposable Subscribe(IObserver<QueryResponse> observer)
		{
			return AsyncValue.FromTask<QueryResponse>(SubscriptionTask, _scheduler, _scheduler)
				.Subscribe(observer);
		}

		/// <summary>
		/// Gets the headers that will be used with this query.
		/// </summary>
		public IEnumerable<KeyValuePair<string, string>> Headers => _queryBuilder.HttpHeaders;

		/// <summary>
		/// The counter is incremented only after BuildMessage succeeds, so a failing header
		/// provider never leaves the count raised.
		/// </summary>
		private async Task<QueryResponse> SubscriptionTask(CancellationToken ct)
		{
			Performance.Increment("Http.Requests.Total");

			using (Performance.Count("Http.Requests.Active"))
			{
				EventActivity traceActivity = null;
				if (_trace.IsEnabled)
				{
					traceActivity = _trace.WriteEventActivity(1/*QueryStart*/, EventOpcode.Start, _queryBuilder.Method, _queryBuilder.Uri.ToString());
				}

				var msg = await BuildMessage(ct, _queryBuilder.Uri);
				try
				{
					var activeRequestCount = Interlocked.Increment(ref _activeRequestCount);
					_activeRequests.OnNext(activeRequestCount);

					var watch = Stopwatch.StartNew();

					if (this.Log().IsEnabled(LogLevel.Debug))
					{
						_log.Debug($"Executing query {msg.Method} {msg.RequestUri}.");
					}

					// Both factories are optional; with neither, every call builds and later
					// disposes its own HttpClientHandler and HttpClient.
					var handler = _clientHandlerFactory?.Invoke() ?? new HttpClientHandler();
					var client = _clientFactory?.Invoke(handler) ?? new HttpClient(handler);
					// If the factory returns a handler that is not an HttpClientHandler, the
					// settings below go to a detached instance and have no effect on the request.
					var clientHandler = handler as HttpClientHandler ?? new HttpClientHandler();

					ValidateHandler(clientHandler, msg);
					// Automatic redirects are allowed only for GET, so other methods never have
					// their verb or body replayed to a new location.
					clientHandler.AllowAutoRedirect = msg.Method == HttpMethod.Get && _queryBuilder.AllowAutoRedirect;
					if(_queryBuilder.AcceptCompression ?? false)
					{
						clientHandler.AutomaticDecompression = DecompressionMethods.GZip | DecompressionMethods.Deflate;
					}

					// Lets the whole body be buffered up to the largest Int32, since the body is
					// copied into a MemoryStream below.
					client.MaxResponseContentBufferSize = Int32.MaxValue;

					var response = default(HttpResponseMessage);
					try
					{
						// The context is restored after each send so the code after the await runs
						// in the same context it was captured from.
						var savedContext = SynchronizationContext.Current;
						response = await client.SendAsync(msg, ct);
						SynchronizationContext.SetSynchronizationContext(savedContext);

						// The headers are copied before a manual redirect replaces the response,
						// so the returned headers always come from the first response.
						var originalHeaders = response.Headers.ToDictionary(kvp => kvp.Key, kvp => kvp.Value);

						// Redirects are followed by hand when the handler does not follow them but
						// the builder allows it; 201 Created is skipped because its Location names
						// a new resource, not a redirect.
						if (!clientHandler.AllowAutoRedirect &&
							_queryBuilder.AllowAutoRedirect &&
							response.Headers.Location != null &&
							response.StatusCode != HttpStatusCode.Created)
						{
							// Handler 'AllowAutoRedirect' set to false, doing the redirect manually. It can be caused by client or handler in some cases
							var redirections = clientHandler.MaxAutomaticRedirections;
							// The loop always sends at least once. After that it repeats only for
							// 301 Moved, until the handler's MaxAutomaticRedirections is used up
							// (for example, 50 allows at most 50 sends).
							do
							{
								msg.SafeDispose();
								msg = await BuildMessage(ct, new Uri(msg.RequestUri, response.Headers.Location));
								response.TryDispose();
								response = null;

								if (_log.IsEnabled(LogLevel.Trace))
								{
									_log.Trace($"Sending query {msg.Method} {msg.RequestUri}.");
								}

								response = await client.SendAsync(msg, ct);
								SynchronizationContext.SetSynchronizationContext(savedContext);
							}
							while (--redirections > 0 && response.StatusCode == HttpStatusCode.Moved);
						}

						// When redirects are not followed, a 3xx status is returned as a response
						// instead of being thrown.
						if (!response.IsSuccessStatusCode && AllowRedirectAndStatusCode(clientHandler, response))
						{
							if (_log.IsEnabled(LogLevel.Error))
							{
								_log.Error($"Received a {(int)response.StatusCode} ({response.StatusCode}) from query {msg.Method} {msg.RequestUri} running for {Math.Round(watch.Elapsed.TotalMilliseconds)} ms.");
							}
							Performance.Increment("Http.Requests.Exceptions");

							var reasonPhrase = response.ReasonPhrase;
							var statusCode = response.StatusCode;
							//At the time being we don't use the request uri, hence the null
							var content = await response.Content.ReadAsStringAsync();
							// The body is read as text before throwing so the caller gets the
							// server's error payload and the original headers.
							throw new WebExceptionWithResponse(reasonPhrase, statusCode, null, content, originalHeaders);
						}

						// The body is copied into a MemoryStream so the result has a known length
						// and stays readable after the response is disposed.
						var stream = await response.Content.ReadAsStreamAsync();
						var result = new QueryResponse(
							(response.StatusCode, response.ReasonPhrase),
							originalHeaders,
							// Ensure that we always stream a valid length, rather on chunks !
							new MemoryStream(stream.ReadBytes()));

						if (_log.IsEnabled(LogLevel.Information))
						{
							_log.Info(() => $"Executed query {msg.Method} {msg.RequestUri} in {Math.Round(watch.Elapsed.TotalMilliseconds)} ms.");
						}

						return result;
					}
					finally
					{
						if (_trace.IsEnabled)
						{
							_trace.WriteEventActivity(2/*QueryEnd*/, EventOpcode.Stop, traceActivity, _queryBuilder.Method, _queryBuilder.Uri.ToString(), response?.StatusCode);
						}

						// Release referenced objects only, do not release stream (that should be handled by client code)
						handler.TryDispose();
						client.TryDispose();
						response.TryDispose();
					}
				}
				finally
				{
					// Runs even when the send or a header provider throws, so the active count
					// never drifts upward.
					var activeRequestCount = Interlocked.Decrement(ref _activeRequestCount);
					_activeRequests.OnNext(activeRequestCount);
					// Only messages with content are disposed here. Messages replaced during
					// manual redirects are disposed inside the loop.
					if (msg.Content != null)
					{
						msg.Dispose();
					}
				}
			}
		}

		void ValidateHandler(HttpClientHandler clientHandler, HttpRequestMessage message)
		{
			var msg = message;

			clientHandler.Proxy = WebRequest.GetSystemWebProxy();

			// If we have an authenticated client, and a payload (Content) not empty to post we pass through the Windows.Communication.HttpClient
			// which ensure that the payload is sent even if the client has not yet been authenticated (no 401 problem)
			if (clientHandler.Credentials != null && msg.Content != null && msg.Method == HttpMethod.Post)
			{
				// The wrapper rewinds the buffered body each time credentials are requested, so a
				// POST resent after an authentication challenge carries its full payload.
				clientHandler.Credentials = new CredentialsPassThrough(clientHandler.Credentials, () => msg.Content);
				// Blocks until the content is buffered, because the rewind in
				// CredentialsPassThrough needs the buffer to exist.
				msg.Content.LoadIntoBufferAsync().Wait(); // necessary to be able to backup the original value and restore it in the pass through
			}
		}

		/// <summary>
		/// Method to ensure we dont AllowAutoRedirect and get Redirection (3xx) as Statuscode
		/// </summary>
		/// <param name="handler">The http client handler.</param>
		/// <param name="response">The response message.</param>
		private bool AllowRedirectAndStatusCode(HttpClientHandler handler, HttpResponseMessage response)
		{
			// Check if it is redirecting
			if (handler.AllowAutoRedirect)
				return true;
			// Returns false only for 301, 302 and 307 when automatic redirects are off.
			return !handler.AllowAutoRedirect &&
				  (response.StatusCode != HttpStatusCode.RedirectKeepVerb &&
				  response.StatusCode != HttpStatusCode.Moved &&
				  response.StatusCode != HttpStatusCode.Redirect);
		}

		/// <summary>
		/// Builds a new message every time it is called, because a sent HttpRequestMessage cannot
		/// be sent again; manual redirects depend on this.
		/// </summary>
		async Task<HttpRequestMessage> BuildMessage(CancellationToken ct, Uri uri)
		{
			var message = new HttpRequestMessage();
			message.RequestUri = uri;
			var cache = QueryCacheTransaction.Current;

			if (_queryBuilder.DebugMode)
			{
				message.Headers.TryAddWithoutValidation("x-Umbrella-CacheTransaction", cache?.ToString() ?? "NULL");
			}

			foreach (var header in _queryBuilder.HttpHeaders)
			{
				// Accept is split on commas and each entry parsed on its own; entries that fail to
				// parse are skipped silently.
				if (header.Key.Equals("Accept", StringComparison.OrdinalIgnoreCase))
				{
					foreach (var mediaTypeHeaderValue in header.Value.Split(','))
					{
						var result = default(MediaTypeWithQualityHeaderValue);
						if (MediaTypeWithQualityHeaderValue.TryParse(mediaTypeHeaderValue, out result))
						{
							message.Headers.Accept.Add(result);
						}
					}
				}
				else if (!message.Headers.TryAddWithoutValidation(header.Key, header.Value))
				{
					// Any header other than Accept that is rejected stops the request instead of
					// being dropped.
					throw new InvalidOperationException("Cannot add header '" + header.Key + "' (value='" + header.Value + "').");
				}
			}

			foreach (var asyncHeader in _queryBuilder.AsyncHttpHeaders)
			{
				// The value providers are awaited one at a time and in order, and each gets the
				// request's cancellation token.
				if (!message.Headers.TryAddWithoutValidation(asyncHeader.Key, await asyncHeader.Value.Invoke(ct)))
				{
					throw new InvalidOperationException("Cannot add async header '" + asyncHeader.Key + "' (value='" + asyncHeader.Value + "').");
				}
			}

			switch (cache?.Policy)
			{
				case CachePolicy.NoCache:
					// The conditional headers get values no stored copy can match, so validators
					// in between cannot answer with 304 from cache.
					message.Headers.CacheControl = message.Headers.CacheControl ?? new CacheControlHeaderValue();
					message.Headers.CacheControl.Maybe(cacheControl => cacheControl.NoCache = true);
					message.Headers.TryAddWithoutValidation("If-None-Match", Guid.NewGuid().ToString("N"));
					message.Headers.TryAddWithoutValidation("If-Modified-Since", "Thu, 01 Jan 1970 00:00:01 GMT");
					break;

				case CachePolicy.CacheOnly:
					message.Headers.CacheControl = message.Headers.CacheControl ?? new CacheControlHeaderValue();
					message.Headers.CacheControl.Maybe(cacheControl => cacheControl.OnlyIfCached = true);
					break;

				default:
					// Do nothing
					break;
			}

			message.Method = new HttpMethod(_queryBuilder.Method);

			if (_queryBuilder.ExpectContinue.HasValue)
			{
				message.Headers.ExpectContinue = _queryBuilder.ExpectContinue;
			}

			// GET, HEAD and OPTIONS never carry a body. For all other methods, a body is attached
			// only when a content type is known.
			switch (_queryBuilder.Method)
			{
				case "GET":
				case "HEAD":
				case "OPTIONS":
					break;

				default:
					// Finding out if a query is a POST or a PUT is not as easy as it seems...
					var contentType = _queryBuilder.ContentType;
					// Form encoding is the fallback only when payload parameters exist and no
					// content type was given.
					if (_queryBuilder.PayloadParameters.Any() && !contentType.HasValue())
					{
						// The normal default POST contentType is the web form one.
						contentType = "application/x-www-form-urlencoded";
					}

					// but... there might be a PUT (or POST) query with no content type specified by the user. 
					// In this case we will arrive to this point with GetRequestContentType being empty
					// and no content generated; since an empty content may cause errors in some scenarioes, we add
					// an empty content only if the user's header specifies a content type...
					// (this is not the best solution, but it works for now).
					if (contentType.HasValue())
					{
						var requestStream = _queryBuilder.GetRequestStream();
						if (requestStream != null)
						{
							if (requestStream.CanSeek)
							{
								//  Stream could have been already read e.g. for generating cache key.
								requestStream.Position = 0;
							}

							message.Content = new StreamContent(requestStream);
						}
						else
						{
							// An empty body is sent so the Content-Type header can still be
							// attached.
							message.Content = new StringContent("");
						}

						message.Content.Headers.ContentType = MediaTypeHeaderValue.Parse(contentType);
					}
					break;
			}

			return message;
		}


		private class CredentialsPassThrough : ICredentials
		{
			private readonly Func<HttpContent> _content;
			private readonly ICredentials _sourceProxy;
			public CredentialsPassThrough(ICredentials sourceProxy, Func<HttpContent> content)
			{
				_sourceProxy = sourceProxy;
				_content = content;
			}

			public NetworkCredential GetCredential(Uri uri, string authType)
			{
				var content = _content();
				if (content != null)
				{
					// Reads private fields by reflection; if a field named in the code is missing,
					// GetField returns null and the GetValue call throws.
					if (typeof(HttpContent).GetField("buffer", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.GetField).GetValue(content) is MemoryStream httpContentBuffer)
						httpContentBuffer.Position = 0;
					if (content is StreamContent streamContent)
					{
						if (typeof(StreamContent).GetField("content", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.GetField).GetValue(streamContent) is MemoryStream streamContentBuffer)
							streamContentBuffer.Position = 0;
					}
				}
				return _sourceProxy.GetCredential(uri, authType);
			}
		}

		public Uri Uri { get; }

		IServiceLocator IServiceLocatorProvider.ServiceLocator => _queryBuilder.ServiceLocator;
	}
}
