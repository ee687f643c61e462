/*
 * A feed base that hands notification work to an implementation object, created at most once
 * through Lazy and then reused by every GetAndObserveNotifications call.
 */
using System;
using System.Collections.Generic;
using velneNex.Umbrella.Patterns.Feeds.Diagnostics;

namespace velneNex.Umbrella.Patterns.Feeds.Base
{
	internal abstract class ModernFeedBase<T> : Feed<T>
	{
		internal ModernFeedBase(FeedMetadata meta, IReadOnlyCollection<IFeed> parents)
			: base(meta)
		{
			Parents = parents;
			// Passing the method group defers GetImplementation until the first subscription, so
			// the abstract method runs after derived constructors have finished.
			_implementation = new Lazy<IFeedImplementaton<T>>(GetImplementation);
		}

		private readonly Lazy<IFeedImplementaton<T>> _implementation;

		protected abstract IFeedImplementaton<T> GetImplementation();

		internal sealed override IReadOnlyCollection<IFeed> Parents { get; }

		protected internal sealed override System.Reactive.Concurrency.IScheduler Scheduler => base.Scheduler;

		internal sealed override IObservable<IFeedNotification<T>> GetAndObserveNotifications(IProgressReporter child)
			=> _implementation.Value.GetAndObserveNotifications(child);
	}
}
