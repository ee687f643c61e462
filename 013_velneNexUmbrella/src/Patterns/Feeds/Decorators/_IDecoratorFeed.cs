namespace velneNex.Umbrella.Patterns.Feeds.Decorators;

/// <summary>
/// A feed decorating another feed.
/// </summary>
internal interface IDecoratorFeed
{
	/// <summary>
	/// The inner Feed
	/// </summary>
	IFeed Inner { get; }
}
