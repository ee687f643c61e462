namespace velneNex.Umbrella.Patterns.Feeds;

/// <summary>
/// A root node feed holding a collection and exposing the <see cref="IFeed"/> containing its values.
/// </summary>
public interface ICollectionFeed
{
	/// <summary>
	/// The name of this node.
	/// </summary>
	string Name { get; }

	/// <summary>
	/// The <see cref="IFeed"/> exposed by this node.
	/// </summary>
	IFeed Source { get; }
}

/// <summary>
/// A root node feed holding an <see cref="IObservableCollection{T}"/> and exposing it as well as the <see cref="IFeed"/> containing its values.
/// </summary>
/// <typeparam name="T"></typeparam>
public interface ICollectionFeed<T> : ICollectionFeed
{
	/// <summary>
	/// The <see cref="Feed{T}"/>s exposed by this node.
	/// </summary>
	new Feed<FeedCollection<T>> Source { get; }
}
