using System;
using Uno;
using Uno.Equality;
using Uno.Extensions;

namespace velneNex.Umbrella.Patterns.Feeds;

/// <summary>
/// The notification of a feed.
/// </summary>
/// <typeparam name="T">The Type of the <see cref="Data"/> held by this notification.</typeparam>
public interface IFeedNotification<T> : IFeedNotification, IKeyEquatable<IFeedNotification<T>>
{
	/// <summary>
	/// The data carried by the notification.
	/// </summary>
	new Option<T> Data { get; }
}
