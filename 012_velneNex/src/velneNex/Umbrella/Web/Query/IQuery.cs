using System;
using System.Collections.Generic;
using Uno;

namespace velneNex.Umbrella.Web.Query
{
	/// <summary>
	/// A request ready to run: each subscription runs it and gives its response.
	/// </summary>
	public interface IQuery : IObservable<QueryResponse>, IServiceLocatorProvider
	{
		Uri Uri { get; }

		IEnumerable<KeyValuePair<string, string>> Headers { get; }
	}
}
