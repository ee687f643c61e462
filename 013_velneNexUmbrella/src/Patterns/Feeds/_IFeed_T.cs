using velneNex.Umbrella.Collections;
using velneNex.Umbrella.Collections.Tracking;
using velneNex.Umbrella.Patterns.Feeds.Mutators;
using velneNex.Umbrella.Patterns.Feeds.Tuples;
using System;
using System.ComponentModel;
using System.Reactive;
using System.Reactive.Linq;
using Uno.Disposables;
using Uno.Extensions;
using Uno.Threading;

namespace velneNex.Umbrella.Patterns.Feeds;

/// <summary>
/// A feed.
/// A component able to provide a stream of notifications <see cref="IFeedNotification{T}"/>.
/// </summary>
/// <typeparam name="T"></typeparam>
public interface IFeed<T> : IFeed
{
	/// <summary>
	/// Subscribes on feed notification.
	/// </summary>
	[EditorBrowsable(EditorBrowsableState.Advanced)]  
	new IObservable<IFeedNotification<T>> GetAndObserveNotifications(IProgressReporter progressReporter = null);
}
