using System;
using Microsoft.Practices.ServiceLocation;

namespace velneNex.Umbrella.Web.Query
{
	/// <summary>
	/// The root address that queries are built from, and the locator that gives their builder factory.
	/// </summary>
	public interface IRepository
	{
		Uri BaseUri { get; }

		IServiceLocator ServiceLocator { get; }
	}
}
