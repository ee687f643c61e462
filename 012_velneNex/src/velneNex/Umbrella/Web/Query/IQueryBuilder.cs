using System;
using System.Collections.Generic;
using System.IO;
using System.Reactive.Concurrency;
using System.Threading;
using System.Threading.Tasks;
using Uno;

namespace velneNex.Umbrella.Web.Query
{
	/// <summary>
	/// Describes one HTTP request before it is run: its address, method, headers, parameters and body.
	/// </summary>
	public interface IQueryBuilder : IServiceLocatorProvider
	{
		Uri Uri { get; }

		IList<KeyValuePair<string, string>> HttpHeaders { get; }

		IList<KeyValuePair<string, Func<CancellationToken, Task<string>>>> AsyncHttpHeaders { get; }

		IDictionary<string, string> PayloadParameters { get; }

		string Method { get; }

		bool? ExpectContinue { get; }

		string ContentType { get; }

		bool? AcceptCompression { get; set; }

		bool AllowAutoRedirect { get; }

		IScheduler Scheduler { get; }

		bool DebugMode { get; }

		Stream GetRequestStream();

		IQueryBuilder AppendPath(string value);
	}
}
