using System;

namespace velneNex.Umbrella.Web.Query
{
	/// <summary>
	/// A request ready to run: each subscription runs it and gives its response.
	/// </summary>
	public interface IQuery : IObservable<QueryResponse>
	{
		Uri Uri { get; }
	}
}
