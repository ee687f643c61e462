/*
 * Watches response status codes with a predicate and publishes each match as an (endpoint, request
 * URI, code) tuple. Subscribers read these tuples through ObserveMatchingResponses. When
 * produceNoneWhenIntercepted is set, a match also ends interpretation with an empty result.
 * Otherwise the response is only reported and then continues down the chain. Dispose releases the
 * subject, so observers stop receiving matches.
 */
using System;
using System.Diagnostics;
using System.Net.Http;
using System.Reactive.Subjects;
using System.Threading;
using System.Threading.Tasks;
using Uno.Extensions;
using Uno.Logging;
using Microsoft.Extensions.Logging;
using System.Net;
using velneNex.Umbrella.Web.Query;

namespace Umbrella.Web.Query.Interpreters
{
	public class HttpStatusExtractorInterpreter : IApiEndpointInterpreter, IDisposable
	{
		private readonly global::System.Predicate<HttpStatusCode> _interceptionSelector;
		private readonly bool _produceNoneWhenIntercepted;
		/// <summary>
		/// A plain Rx Subject has no replay. Subscribers only receive matches reported after they
		/// subscribe.
		/// </summary>
		private readonly Subject<(ApiEndpointBase endpoint, Uri requestUri, HttpStatusCode code)> _responses = new Subject<(ApiEndpointBase endpoint, Uri requestUri, HttpStatusCode code)>();

		/// <summary>
		/// For example, passing HttpStatusCode.Unauthorized intercepts only 401 responses.
		/// </summary>
		public HttpStatusExtractorInterpreter(HttpStatusCode statusCode, bool produceNoneWhenIntercepted = false)
			: this(code => code == statusCode, produceNoneWhenIntercepted)
		{ }
		public HttpStatusExtractorInterpreter(global::System.Predicate<HttpStatusCode> interceptionSelector, bool produceNoneWhenIntercepted = false)
		{
			// A null predicate is rejected at construction, so Interpret can call it without a
			// check.
			_interceptionSelector = interceptionSelector ?? throw new ArgumentNullException(nameof(interceptionSelector));
			_produceNoneWhenIntercepted = produceNoneWhenIntercepted;
		}

		public IObservable<(ApiEndpointBase endpoint, Uri requestUri, HttpStatusCode code)> ObserveMatchingResponses()
			=> _responses;

		Task<ApiEndpointInterpretedResult<T>> IApiEndpointInterpreter.Interpret<T>(CancellationToken ct, ApiEndpointHttpResponse response, InnerInterpretDelegate<T> inner)
		{
			if (this.Log().IsEnabled(LogLevel.Debug))
			{
				this.Log().Debug($"Interpreting response for query {response.RequestUri}.");
			}

			var responseCode = response.StatusCode;
			if (_interceptionSelector(responseCode))
			{
				if (this.Log().IsEnabled(LogLevel.Debug))
				{
					this.Log().Debug($"Response code intercepted for query {response.RequestUri}. Reporting response.");
				}

				// Subject.OnNext calls current observers synchronously on the interpreting thread,
				// before the response goes on.
				_responses.OnNext((response.Endpoint, response.RequestUri, responseCode));

				// When this flag is false, a matching response is still reported and then handed
				// to inner below.
				if (_produceNoneWhenIntercepted)
				{
					if (this.Log().IsEnabled(LogLevel.Debug))
					{
						this.Log().Debug($"Result is interpreted as empty for query {response.RequestUri}.");
					}

					return Task.FromResult(new ApiEndpointInterpretedResult<T>((DateTimeOffset?)null));
				}
			}

			return inner(ct, response);
		}

		/// <summary>
		/// After disposal, calling OnNext on the subject throws ObjectDisposedException. A later
		/// matching response would therefore fail inside Interpret.
		/// </summary>
		public void Dispose() => _responses.Dispose();
	}
}
