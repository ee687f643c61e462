/*
 * Exposes a dynamic property as a feed and caches one adapter per property in a weak table, so
 * repeated calls for the same property share a single feed. The adapter first emits an initial
 * notification on its scheduler, then one notification for each value the property publishes.
 */
using System;
using System.Linq;
using System.Reactive.Concurrency;
using System.Reactive.Disposables;
using System.Reactive.Linq;
using System.Reactive.Subjects;
using System.Runtime.CompilerServices;
using Uno;
using Uno.Core;
using Uno.Extensions;
using Uno.Logging;
using velneNex.Umbrella.Concurrency;
using velneNex.Umbrella.Patterns.Feeds;
using velneNex.Umbrella.Patterns.Feeds.Sources;
using velneNex.Umbrella.Presentation.Light;

namespace velneNex.Umbrella.Extensions
{
	public static class FeedExtensions2
	{
		private static readonly DisposableConditionalWeakTable<IDynamicProperty, IFeed> _feeds = new DisposableConditionalWeakTable<IDynamicProperty, IFeed>();

		public static Feed<T> AsFeed<T>(this IDynamicProperty<T> property, IScheduler scheduler = null, [CallerFilePath]string fileName = null, [CallerLineNumber]int lineNumber = 0)
		{
			// The factory runs only when the property has no cached feed yet, so the scheduler and
			// caller location from a later call for the same property are ignored and the first
			// adapter is returned.
			return (Feed<T>) _feeds.GetValue(property, dp => new DynamicPropertyToFeedAdapter<T>(property, scheduler ?? Schedulers.Default, fileName, lineNumber));
		}

		private class DynamicPropertyToFeedAdapter<T> : SourceFeed<T>
		{
			private readonly IDynamicProperty<T> _property;

			public DynamicPropertyToFeedAdapter(IDynamicProperty<T> property, IScheduler scheduler, string fileName, int lineNumber)
				: base(property.Name, scheduler, fileName, lineNumber)
			{
				_property = property;
			}

			protected override IObservable<IFeedNotification<T>> BuildNotifications()
			{
				// StartWith creates the initial notification on the adapter's Scheduler before any
				// property value is forwarded, so subscribers always receive it first.
				return _property.Value
					.Select(value => Notification.Create(value, false))
					.StartWith(() => Notification.CreateInitial(true), Scheduler);
			}
		}
	}
}
