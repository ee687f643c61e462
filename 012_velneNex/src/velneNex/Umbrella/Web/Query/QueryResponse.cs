/*
 * Holds an HTTP response's status, headers and body stream. Disposing it only runs the optional
 * callback and does not close the stream.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using Uno.Extensions;

namespace velneNex.Umbrella.Web.Query
{
	public class QueryResponse : IDisposable
	{
		public QueryResponse((HttpStatusCode, string) status, IDictionary<string, IEnumerable<string>> headers, Stream stream, Action onDispose = null) 
			: this(status, stream, onDispose)
		{
			Headers = headers;
		}

		/// <summary>
		/// Sets everything except Headers, which the public constructor assigns afterwards.
		/// </summary>
		private QueryResponse((HttpStatusCode, string) status, Stream stream, Action onDispose)
		{
			Stream = stream;
			_status = status;
			_onDispose = onDispose;
		}

		public IDictionary<string, IEnumerable<string>> Headers { get; private set; }

		public Stream Stream { get; }
		
		private readonly (HttpStatusCode StatusCode, string ReasonPhrase) _status;

		public HttpStatusCode StatusCode => _status.StatusCode;

		public string ReasonPhrase => _status.ReasonPhrase;
		
		private readonly Action _onDispose;

		public DateTimeOffset? CreationTime
		{
			get
			{
				// Uses the first X-Umbrella-CreationTime value; a missing header gives null, but a
				// malformed value makes ParseExact throw instead of returning null.
				var timestampMetadata = Headers.UnoGetValueOrDefault("X-Umbrella-CreationTime").Safe().FirstOrDefault();
				if (!timestampMetadata.IsNullOrEmpty())
				{
					return DateTimeOffset.ParseExact(
						timestampMetadata,
						"o", // ISO 8601, e.g. 2011-03-09T16:14:23.0000000Z
						CultureInfo.InvariantCulture);
				}
				
				return null;
			}
		}

		public void Dispose()
		{
			_onDispose?.Invoke();
		}
	}
}
