using System.Reactive;

namespace velneNex.Umbrella.Patterns.Feeds;

/// <summary>
/// Represents a feed capable to be refreshed.
/// </summary>
public interface IRefreshableFeed : IFeed
{
	/// <summary>
	/// Registers system notification subscription to be refreshed.
	/// </summary>
	/// <param name="signal">The feed that signals the refresh.</param>
	/// <returns>A boolean indicating if the refreshable is connected.</returns>
	bool RegisterRefresh(Feed<Unit> signal);
}
