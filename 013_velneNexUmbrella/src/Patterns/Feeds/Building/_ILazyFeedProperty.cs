using Umbrella.Patterns.Laziness;
using Uno.Extensions;
using System.Reactive.Concurrency;

namespace velneNex.Umbrella.Patterns.Feeds.Building;

/// <summary>
/// Describes a lazy feed property.
/// </summary>
public interface ILazyFeedProperty : IPropertyMetadata
{
	/// <summary>
	/// The feeds infrastructure owning the property
	/// </summary>
	IFeedStore Owner { get; }

	/// <summary>
	/// The kind of the property.
	/// </summary>
	FeedKind Kind { get; }
}
