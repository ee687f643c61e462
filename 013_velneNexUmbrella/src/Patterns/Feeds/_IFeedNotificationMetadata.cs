using System;
using System.Collections.Immutable;

namespace velneNex.Umbrella.Patterns.Feeds;

/// <summary>
/// Metadata enabling to track chain of feed notification.
/// </summary>
public interface IFeedNotificationMetadata
{
	/// <summary>
	/// The known notification chain, the latest if the last one.
	/// </summary>
	ImmutableArray<IFeedNotification> Notifications { get; }

	/// <summary>
	/// The timestamp on which the notification chain has been built
	/// </summary>
	DateTimeOffset TimeStamp { get; }
}
