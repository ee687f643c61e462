using System;
using Uno;
using Uno.Equality;
using Uno.Extensions;
using System.Linq;

namespace velneNex.Umbrella.Patterns.Feeds;

/// <summary>
/// The notification of a feed.
/// </summary>
public interface IFeedNotification
{
	/// <summary>
	/// Unique identifier of the notification
	/// </summary>
	long Id { get; }

	/// <summary>
	/// The feed from which the notification is rised.
	/// </summary>
	IFeed Source { get; }

	/// <summary>
	/// The data carried by the notification.
	/// </summary>
	Option Data { get; }

	/// <summary>
	/// The error carried by the notification.
	/// </summary>
	Exception Error { get; }

	/// <summary>
	/// The progress carried by the notification.
	/// </summary>
	FeedProgress Progress { get; }

	/// <summary>
	/// Tracking information notification path
	/// </summary>
	PropagationTracker Tracker { get; }

	/// <summary>
	/// The status.
	/// </summary>
	FeedNotificationStatus Status { get; }

	/// <summary>
	/// Find the notification of this feed in the notification path given the involved feed to which the notification should belong.
	/// </summary>
	/// <typeparam name="TFeed">The expected notification type</typeparam>
	/// <param name="forFeed">The feed from which the notification is searched in the <see cref="Tracker"/></param>
	/// <returns>The found notification or <see cref="InvalidFeedNotification"/>(if no notification match the request).</returns>
	IFeedNotification<TFeed> FindRelatedNotificationForInvolvedFeed<TFeed>(IFeed<TFeed> forFeed);
}
