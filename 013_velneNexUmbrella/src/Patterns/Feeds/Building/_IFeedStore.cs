using Umbrella.Patterns.Laziness;
using Uno.Extensions;
using System.Reactive.Concurrency;

namespace velneNex.Umbrella.Patterns.Feeds.Building;

/// <summary>
/// The lazy properties owner (class containing all the feeds).
/// </summary>
public interface IFeedStore
{
	/// <summary>
	/// The ID of the property store
	/// </summary>
	long Id { get; }

	/// <summary>
	/// The scheduler on which the feeds are executed.
	/// </summary>
	IScheduler Scheduler { get; }
}
