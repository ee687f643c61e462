namespace velneNex.Umbrella.Patterns.Feeds.Mutators;

/// <summary>
/// The kind of a mutator.
/// </summary>
public enum MutatorKind
{
	/// <summary>
	/// A mutator of an entity.
	/// </summary>
	Entity,
	/// <summary>
	/// A mutator of a collection.
	/// </summary>
	Collection
}
