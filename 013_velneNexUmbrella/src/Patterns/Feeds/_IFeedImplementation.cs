using System;
using System.Reactive;
using System.Reactive.Linq;

using velneNex.Umbrella.Collections;
using velneNex.Umbrella.Collections.Tracking;
using velneNex.Umbrella.Patterns.Feeds.Mutators;
using velneNex.Umbrella.Patterns.Feeds.Tuples;
using Uno.Disposables;
using Uno.Extensions;
using Uno.Threading;

namespace velneNex.Umbrella.Patterns.Feeds;

/// <summary>
/// The implementation of a feed.
/// </summary>
/// <typeparam name="T"></typeparam>
public interface IFeedImplementaton<T> : IExtensibleDisposable
{
	/// <summary>
	/// The notification stream.
	/// </summary>
	/// <param name="child">The force the progress of this feed</param>
	/// <returns></returns>
	IObservable<IFeedNotification<T>> GetAndObserveNotifications(IProgressReporter child);
}
