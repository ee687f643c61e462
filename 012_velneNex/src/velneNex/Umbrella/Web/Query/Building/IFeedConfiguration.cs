using System;

namespace velneNex.Umbrella.Web.Query.Building
{
	/// <summary>
	/// The settings of one endpoint call; those it leaves null come from the endpoint's configuration.
	/// </summary>
	public interface IFeedConfiguration<TResult>
	{
		Uri RootUri { get; }
	}
}
