/*
 * Wraps a query response together with its endpoint, configuration, query and optional parameter,
 * so callers can inspect it before interpretation. Status helpers compare the HTTP code against an
 * expected set, or against the 2xx range when the set is empty. ParseContent takes the response
 * stream on first use, keeps it, and parses it with a serializer or a delegate. Dispose closes
 * that stream only when auto-close was requested. A derived internal type also carries an
 * interpret delegate.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Threading;
using System.Threading.Tasks;
using Uno;
using Uno.Extensions;
using Uno.Serialization;
using velneNex.Umbrella;

namespace velneNex.Umbrella.Web.Query
{
	/// <summary>
	/// An interception point into the http process prior to interpretation occurs
	/// </summary>
	public class ApiEndpointHttpResponse : IDisposable
	{
		private readonly QueryResponse _queryResponse;
		private readonly IQuery _query;
		/// <summary>
		/// When false, Dispose leaves the stream open and closing it is up to the caller.
		/// </summary>
		private readonly bool _autoCloseResponseStream;
		/// <summary>
		/// Null until the first ParseContent call. After that the same stream object is handed to
		/// every parse, left positioned wherever the previous parse stopped.
		/// </summary>
		private Stream _stream;
		private readonly DateTimeOffset _dateTimeQueryLaunched;
		private readonly DateTimeOffset _dateTimeQueryResponse;

		public ApiEndpointBase Endpoint { get; }
		public object Parameter { get; }
		public ApiEndpointConfiguration EndpointConfiguration { get; }
		public ApiEndpointHttpResponse(
			QueryResponse queryResponse,
			ApiEndpointBase endpoint,
			ApiEndpointConfiguration config,
			IQuery query,
			bool autoCloseResponseStream,
			DateTimeOffset dateTimeQueryLaunched,
			DateTimeOffset dateTimeQueryResponse,
			object parameter = null)
		{
			_queryResponse = queryResponse;
			Endpoint = endpoint;
			Parameter = parameter;
			EndpointConfiguration = config;
			_dateTimeQueryLaunched = dateTimeQueryLaunched;
			_dateTimeQueryResponse = dateTimeQueryResponse;
			_query = query;
			_autoCloseResponseStream = autoCloseResponseStream;
		}

		public HttpStatusCode StatusCode => _queryResponse.StatusCode;
		public IDictionary<string, IEnumerable<string>> Headers => _queryResponse.Headers;

		public Uri RequestUri => _query.Uri;

		/// <summary>
		/// With no codes given, any 2xx passes. Otherwise the status must match one of them; for
		/// example, expecting OK and NoContent but getting 404 throws "should be one of OK,
		/// NoContent".
		/// </summary>
		public void EnsureExpectedResult(params HttpStatusCode[] expected)
		{
			if (!CheckExpectedResult(expected))
			{
				switch (expected.Length)
				{
					case 0:
						// With no specific code expected, the received status is shown as its
						// number.
						throw new WebException($"Unexpected http result. Got {(int)_queryResponse.StatusCode}, should be 2xx.");
					case 1:
						throw new WebException($"Unexpected http result. Got {_queryResponse.StatusCode}, should be {expected[0]}.");
					default:
						throw new WebException($"Unexpected http result. Got {_queryResponse.StatusCode}, should be one of {expected.Select(x => x.ToString()).JoinBy(", ")}");
				}
			}
		}

		/// <summary>
		/// Passes an empty array, so the 2xx rule applies.
		/// </summary>
		public void EnsureExpectedResult()
		{
			EnsureExpectedResult(new HttpStatusCode[0]);
		}

		/// <summary>
		/// With status 204, calling this with no arguments returns true, but calling it with 200
		/// returns false.
		/// </summary>
		public bool CheckExpectedResult(params int[] expected)
		{
			var responseStatusCode = (int)_queryResponse.StatusCode;
			return expected.Length == 0
				? responseStatusCode >= 200 && responseStatusCode < 300
				: expected.Any(x => x == responseStatusCode);
		}
		/// <summary>
		/// Same rules as the int overload, comparing enum values instead.
		/// </summary>
		public bool CheckExpectedResult(params HttpStatusCode[] expected)
		{
			var responseStatusCode = _queryResponse.StatusCode;
			return expected.Length == 0
				? (int)responseStatusCode >= 200 && (int)responseStatusCode < 300
				: expected.Any(x => x == responseStatusCode);
		}

		public async Task<T> ParseContent<T>(CancellationToken ct, IObjectSerializer serializer = null)
		{
			// Uses the argument first, then the configuration's DefaultSerializer, then the
			// service locator.
			serializer = serializer
				?? EndpointConfiguration.DefaultSerializer
				?? EndpointConfiguration.ServiceLocator.GetInstance<IObjectSerializer>();

			// Check if the serializer can handle the format of the response
			var parsedType = typeof(T);
			// The check runs before the stream is read, so an unsupported type throws without
			// taking the stream.
			if (!serializer.IsSerializable(parsedType))
			{
				throw new InvalidOperationException("The serializer is unable to deserialize the type " + parsedType.FullName);
			}

			// The lambda ignores the token it receives and deserializes synchronously as type T.
			return await ParseContent<T>(ct, async (_, stream) => (T)serializer.FromStream(stream, typeof(T)));
		}

		public async Task<T> ParseContent<T>(CancellationToken ct, FuncAsync<Stream, T> parsingDelegate)
		{
			// The response stream is read from the query response only on the first call.
			_stream = _stream ?? (_stream = _queryResponse.Stream);
			if (_stream == null)
			{
				// A missing stream gives default(T), which is null for reference types and 0 for
				// int.
				return default(T);
			}

			return await parsingDelegate(ct, _stream);
		}

		public void Dispose()
		{
			if (_autoCloseResponseStream)
			{
				// If ParseContent was never called, _stream is still null and nothing is closed.
				_stream?.Dispose();
			}
		}
	}

	/// <summary>
	/// Same response wrapper, with an added interpret delegate passed through its constructor.
	/// </summary>
	internal class ApiEndpointHttpResponseWithInterpretDelegate<TResult> : ApiEndpointHttpResponse
	{
		internal InterpretDelegate<TResult> Interpret { get; }

		internal ApiEndpointHttpResponseWithInterpretDelegate(
			QueryResponse queryResponse,
			ApiEndpointBase endpoint,
			ApiEndpointConfiguration config,
			IQuery query,
			InterpretDelegate<TResult> interpret,
			bool autoCloseResponseStream,
			DateTimeOffset dateTimeQueryLaunched,
			DateTimeOffset dateTimeQueryResponse,
			object parameter = null)
			: base(queryResponse, endpoint, config, query, autoCloseResponseStream, dateTimeQueryLaunched, dateTimeQueryResponse, parameter)
		{
			Interpret = interpret;
		}
	}
}
