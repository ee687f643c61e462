using System;
using System.Reactive;
using System.ComponentModel;
using System.Collections.Generic;
using Uno.Disposables;
using velneNex.Umbrella.Patterns.Feeds.Building;

namespace velneNex.Umbrella.Patterns.Feeds;

/// <summary>
/// A feed.
/// Represents a component able to spread notifications.
/// </summary>
public interface IFeed : IExtensibleDisposable, IProgressReporter
{
	/// <summary>
	/// Subscribes and gets the notifications.
	/// </summary>
	[EditorBrowsable(EditorBrowsableState.Advanced)]  
	IObservable<IFeedNotification> GetAndObserveNotifications(IProgressReporter progressReporter = null);

	/// <summary>
	/// Decorates this feed with extra capabilities.
	/// </summary>
	[EditorBrowsable(EditorBrowsableState.Never)]
	FeedRelatedStore Related { get; }

	/// <summary>
	/// The type of the feed value.
	/// </summary>
	Type ValueType { get; }

	/// <summary>
	/// The parents feeds used in the feeds composition.
	/// </summary>
	IReadOnlyCollection<IFeed> Parents { get; }

	/// <summary>
	/// The default scheduler on which the feed operates.
	/// </summary>
	[EditorBrowsable(EditorBrowsableState.Never)]
	System.Reactive.Concurrency.IScheduler Scheduler { get; }

	/// <summary>
	/// Indicates if the feed is disposed.
	/// </summary>
	[EditorBrowsable(EditorBrowsableState.Never)]
	bool IsDisposed { get; }
}
