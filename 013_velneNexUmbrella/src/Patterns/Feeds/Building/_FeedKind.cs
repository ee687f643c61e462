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
	State,

	// The names the generated feed stores and the callers use for the same kinds.
	Feed_Undetermined,
	Feed_Curried,
	FeedWithInput,
	FeedWithParameter,
	FeedWithInTypeParam,
	ParameterizedFeed,
	FeedOperator,
	Collection,
	Collection_Undetermined,
	Collection_Curried,
	CollectionFeedWithInput,
	CollectionFeedWithParameter,
	CollectionFeedWithInTypeParam,
	ParameterizedCollectionFeed,
	CollectionFeedOperator,
	CollectionFeedReadOnly,
	ParametrizedCollectionReadOnly,
	Intent_Curried,
	IntentWithParameter,
	IntentWithParam,
	ParameterizedIntent,
	ParametrizedIntent,
	ParametrizedArgument,
	IntentOperator,
	Flow,
	Live
}
