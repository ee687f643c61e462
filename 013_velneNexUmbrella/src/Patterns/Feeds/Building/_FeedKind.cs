namespace velneNex.Umbrella.Patterns.Feeds.Building;

/// <summary>
/// Describes the known kind of feed.
/// </summary>
public enum FeedKind
{
	/// <summary>
	/// Represents the feed of T
	/// </summary>
	Feed,
	/// <summary>
	/// Represents a the feed of T given a parameter
	/// </summary>
	OpenedFeed,
	/// <summary>
	/// Represents a collection feed of T
	/// </summary>
	CollectionFeed,
	/// <summary>
	/// Represents a collection feed of T given a parameter 
	/// </summary>
	OpenedCollectionFeed,
	/// <summary>
	/// Represents an intent
	/// </summary>
	Intent,
	/// <summary>
	/// Represents an intent of T given a parameter
	/// </summary>
	OpenedIntent,
	/// <summary>
	/// Represents a state
	/// </summary>
	State
}
