using System;
using Microsoft.Practices.ServiceLocation;

namespace velneNex.Umbrella.Web.Query.Building
{
	/// <summary>
	/// What one endpoint call is run with: its root address and its service locator.
	/// </summary>
	public interface IApiEndpointQueryContext<TResult>
	{
		Uri BaseUri { get; }

		IServiceLocator ServiceLocator { get; }
	}
}
