using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Microsoft.Practices.ServiceLocation;
using Uno;
using Uno.Collections;
using Uno.Extensions;
using System.Reactive.Concurrency;
using Uno.Threading;
using System;
using System.Text;
using System.Reactive.Linq;

namespace velneNex.Umbrella.Web.Query
{
   internal class QueryBuilder : IQueryBuilder, IServiceLocatorProvider
	{
		private readonly IComparer<string> _comparer = StringComparer.Ordinal;
		private bool _allowAutoRedirect = true;
		private string _path = "";
		private bool? _expectContinue;
		private Func<string, string> _urlEncoder;

		public QueryBuilder(
			 System.Uri uri,
			 IServiceLocator serviceLocator,
			 IScheduler scheduler,
			 bool debugMode = false)
		{
			this.BaseUri = uri;

			this.HttpHeaders = new List<KeyValuePair<string, string>>();
			this.AsyncHttpHeaders = new List<KeyValuePair<string, Func<CancellationToken, Task<string>>>>();

			// With duplicates allowed, setting an existing key joins the values with '&' rather
			// than replacing them, so repeated parameters survive into the address.
			this.Parameters = (QueryExecutionExtensions.AllowDuplicateParameters == false)
				? (IDictionary<string, string>)new Dictionary<string, string>()
				: (IDictionary<string, string>)new Uno.Collections.ConcatenatingDictionary('&');

			this.AsyncParameters = new Dictionary<string, Task<string>>();
			this.PayloadParameters = new Dictionary<string, string>();
			this.AsyncPayloadParameters = new Dictionary<string, Task<string>>();

			this.Scheduler = scheduler;
			this.DebugMode = debugMode;

			this.ServiceLocator = serviceLocator;
		}

		public System.Uri Uri
		{
			get
			{
				// The path is joined by plain string concatenation, so BaseUri or the path must
				// supply any separating slash; with no parameters this address is returned
				// unchanged.
				var baseUri = new System.Uri(this.BaseUri + this._path);

				return this.Parameters.Any() ?

				  UriFactory.Create(
						baseUri,
						this.Parameters
							 .OrderBy(d => d.Key, this._comparer),
						this.UrlEncoder)
				  : baseUri;

			}
		}

		public IList<KeyValuePair<string, string>> HttpHeaders { get; }

		public IList<KeyValuePair<string, Func<CancellationToken, Task<string>>>> AsyncHttpHeaders { get; }

		public IDictionary<string, string> Parameters { get; }

		public IDictionary<string, Task<string>> AsyncParameters { get; }

		public IDictionary<string, string> PayloadParameters { get; }

		public IDictionary<string, Task<string>> AsyncPayloadParameters { get; }

		public virtual string Method { get; set; }

		/// <summary> Gets a value that indicates whether 100-Continue behavior should be used.
		/// </summary>
		public virtual bool? ExpectContinue => this._expectContinue;

		/// <summary> Gets or sets the MIME Content-type header value.
		/// </summary>
		public virtual string ContentType { get; set; }

		public virtual bool? AcceptCompression { get; set; }

		/// <summary> Gets a value indicating whether the Uri is allowed to automatically redirect the request to another resource.
		/// </summary>
		public virtual bool AllowAutoRedirect => this._allowAutoRedirect;

		/// <summary>
		/// Gets the means to encode the URL parameters
		/// </summary>
		public virtual Func<string, string> UrlEncoder => this._urlEncoder;

		public IScheduler Scheduler { get; set; }

		public IServiceLocator ServiceLocator { get; }
		public bool DebugMode { get; set; }

		public System.Uri BaseUri { get; set; }

		public Stream RequestStream { protected get; set; }

		/// <summary> Returns a <see cref="T:System.IO.Stream"/> for writing data to the Internet resource.
		/// </summary>
		/// <returns> 
		///     <see cref="T:System.IO.Stream"/> for writing data to the Internet resource.
		/// </returns>
		public virtual Stream GetRequestStream()
		{
			// Payload parameters take precedence: when any are set they become a form-encoded
			// body, and setting a RequestStream as well is rejected.
			if (this.PayloadParameters.Any())
			{
				if (this.RequestStream != null)
				{
					throw new InvalidOperationException("Cannot set both RequestStream and PayloadParameters");
				}

				var requestStream = (Stream)new MemoryStream();
				// UTF8Encoding(false) writes no byte order mark, which would otherwise corrupt the
				// first parameter name in the body.
				var writer = new StreamWriter(requestStream, new UTF8Encoding(false));
				writer.Write(UriFactory.CreateUrlEncodedParameters(this.PayloadParameters
					.OrderBy(x => x.Key), this.UrlEncoder));
				writer.Flush();
				// The stream is rewound so the reader starts at the first byte instead of at the
				// end left by the writer.
				requestStream.Seek(0L, SeekOrigin.Begin);
				return requestStream;
			}
			else
			{
				return this.RequestStream;
			}
		}

		/// <param name="value">Query path to append to the base URI.</param>
		/// <returns>Itself.</returns>
		/// <exception cref="T:System.NotSupportedException">This method is only supported if the BaseUri doesn't have a query string defined.</exception>
		public IQueryBuilder AppendPath(string value)
		{
			// A path appended after an existing query string would end up inside the query, so
			// such base addresses are refused.
			if (!this.BaseUri.Query.IsNullOrEmpty())
			{
				throw new NotSupportedException("BaseUri already contains query parameters. You cannot add paths to this builder.");
			}

			this._path += value;
			return this;
		}
	}
}
