/*
 * Carries an HTTP failure's status, phrase, headers and raw payload text on a WebException.
 * ToQueryResponse turns these back into a QueryResponse, with the payload rewritten into a
 * readable stream. A null payload yields a null stream.
 */
using velneNex.Umbrella.Web.Query;
using System.IO;
using System.Net;
using System.Collections.Generic;

namespace velneNex.Umbrella.Web
{
	public class WebExceptionWithResponse : WebException
	{
		public string ResponsePayload { get; }
		public HttpStatusCode StatusCode { get; }
		public string StatusPhrase { get; }
		public IDictionary<string, IEnumerable<string>> Headers { get; private set; }

		public WebExceptionWithResponse(string statusPhrase, HttpStatusCode statusCode, System.Exception innerException, string responsePayload, IDictionary<string, IEnumerable<string>> headers)
			: base(statusPhrase, innerException)
		{
			ResponsePayload = responsePayload;
			Headers = headers;
			StatusCode = statusCode;
			StatusPhrase = statusPhrase;
		}

		internal QueryResponse ToQueryResponse()
		{
			MemoryStream stream = null;
			if (ResponsePayload != null)
			{
				// The capacity is only an initial size. For example, a payload of 100 characters
				// reserves 204 bytes, and the stream grows if the encoded text needs more.
				stream = new MemoryStream(ResponsePayload.Length * 2 + 4);
				// The writer is flushed but not disposed, because disposing it would also close
				// the stream handed to QueryResponse.
				var writer = new StreamWriter(stream);
				writer.Write(ResponsePayload);
				writer.Flush();
				// The stream is rewound so that readers start at the first byte instead of the end
				// of the written text.
				stream.Position = 0;
			}

			return new QueryResponse((StatusCode, StatusPhrase), Headers, stream);
		}
	}
}
