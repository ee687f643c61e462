namespace velneNex.Umbrella.Patterns.Feeds;

/// <summary>
/// Refresh mode of a feed.
/// </summary>
public enum RefreshMode
{
	/// <summary>
	/// Uses the default configured refresh mode on the related feed.
	/// This depends of the current execution context.
	/// If no default are defined, it's <see cref="AllowRefreshPropagation" />.
	/// </summary>
	Default,

	/// <summary>
	/// Blocks the signal, preventing the Feed and related feeds from being refreshed.
	/// </summary>
	BlockRefreshPropagation,

	/// <summary>
	/// Executes the signal, allowing the Feed and related feeds to be refreshed.
	/// </summary>
	AllowRefreshPropagation
}
