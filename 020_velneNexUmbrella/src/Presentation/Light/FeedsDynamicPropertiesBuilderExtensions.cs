/*
 * Attaches feeds and states to a dynamic-properties view-model builder. A feed becomes a read-only
 * property whose observable logs feed errors. A state becomes a two-way binding: state values flow
 * into the property subject tagged with the builder as source, while values from any other source
 * are pushed into a private source feed bound as the state's setter. Notifications that already
 * involve that source feed are filtered out, so a change made through the property is not echoed
 * back to it.
 */
using System;
using System.Linq;
using System.Reactive.Concurrency;
using System.Reactive.Disposables;
using System.Reactive.Linq;
using System.Reactive.Subjects;
using System.Runtime.CompilerServices;
using Uno;
using Uno.Disposables;
using Uno.Extensions;
using Uno.Logging;
using velneNex.Umbrella.Patterns.Feeds;
using velneNex.Umbrella.Patterns.Feeds.Sources;
using velneNex.Umbrella.Patterns.Feeds.States;
using velneNex.Umbrella.Presentation.Light.Extensions.DynamicProperties;
using velneNex.Umbrella.Extensions;

namespace velneNex.Umbrella.Presentation.Light
{
	public static class FeedsDynamicPropertiesBuilderExtensions
	{
		public static IDynamicPropertiesViewModelBuilder Attach<T>(this IDynamicPropertiesViewModelBuilder builder, Feed<T> feed)
		{
			// The observable is created lazily by the factory, and the property takes the feed's
			// own name; use the named overload when two feeds share a name.
			return builder.Attach(
				feed.Name,
				() => feed.ToObservable(
					FeedExtensions.FeedToObservableOptions.SkipLatestInitialOrUpdate
					, error => builder.Log().Error(
						"The dynamic property built from feed '{0}' produced an error. ".InvariantCultureFormat(feed.Name) +
						"If this is a expected behavior consider to use an AVVM.")));
		}

		public static IDynamicPropertiesViewModelBuilder Attach<T>(this IDynamicPropertiesViewModelBuilder builder, string name, Feed<T> feed)
		{
			return builder.Attach(
				name,
				() => feed.ToObservable(
					FeedExtensions.FeedToObservableOptions.SkipLatestInitialOrUpdate,
					error => builder.Log().Error(
						"The dynamic property '{0}' built from feed '{1}' produced an error. ".InvariantCultureFormat(name, feed.Name) +
						"If this is a expected behavior consider to use an AVVM.")));
		}

		public static IDynamicPropertiesViewModelBuilder Attach<T>(
			this IDynamicPropertiesViewModelBuilder builder,
			State<T> state,
			Action<IDynamicPropertyBuilder> innerBuilder = null,
			[CallerFilePath]string fileName = null,
			[CallerLineNumber]int lineNumber = 0)
		{
			// Uses the state's name as the property name and forwards the caller location so the
			// binding reports where Attach was called.
			return builder.Attach(state.Name, state, innerBuilder, fileName, lineNumber);
		}

		public static IDynamicPropertiesViewModelBuilder Attach<T>(
			this IDynamicPropertiesViewModelBuilder builder,
			string name,
			State<T> state,
			Action<IDynamicPropertyBuilder> innerBuilder = null,
			[CallerFilePath]string fileName = null,
			[CallerLineNumber]int lineNumber = 0)
		{
			// The Subject callback builds both directions of the binding around the property
			// subject and returns their subscriptions for disposal.
			builder.AddProperty(b =>
			{
				b
					.Name(name)
					.Subject(propertySubject =>
					{
						// This feed identifies changes that came from the property; the
						// IsFeedInvolved filter below uses it to drop the state's own echo of
						// those changes.
						var updateSource = new DynamicPropertySourceFeed<T>(
							name + "_UpdateSource",
							state.Scheduler,
							fileName,
							lineNumber);

						// Only set property value to grab change made by other business, i.e. if the property was directly attached to state.
						// Manually pushing changes also require to be set in the state to be taken in consideration.
						var stateToProperty = state.Get.GetAndObserveNotifications()
							.Where(n => n.Data != null)
							.DistinctUntilChanged(n => (T)(Option<T>)n.Data, state.Comparer)
							.Where(n => !n.IsFeedInvolved(updateSource))
							.Select(n => (T)(Option<T>)n.Data)
							.Select(v => new PropertyChangedMessage(builder, v))
							.Subscribe(propertySubject);

						// Messages whose Source is the builder were produced by the
						// state-to-property subscription, so skipping them keeps state values from
						// being written back into the state; a null value is turned into
						// default(T) before the cast.
						var propertyToState = propertySubject
							.Where(m => m.Source != builder)
							.Select(m => (T)(m.Value ?? (object)default(T)))
							.Subscribe(v => updateSource.PushValue(v));

						// Binding the setter to the update source is what turns values pushed by
						// PushValue into state updates.
						state.Set.Bind(updateSource, "Attach", fileName, lineNumber);

						return new System.Reactive.Disposables.CompositeDisposable(stateToProperty, propertyToState);
					})
					.AppendBuilder(innerBuilder);
			});

			return builder;
		}

		/// <summary>
		/// Feed whose notifications are pushed by hand through PushValue rather than derived from
		/// another source.
		/// </summary>
		private class DynamicPropertySourceFeed<T> : SourceFeed<T>
		{
			private readonly Subject<IFeedNotification<T>> _subject = new Subject<IFeedNotification<T>>();
			
			public DynamicPropertySourceFeed(string name, IScheduler scheduler, string fileName, int lineNumber)
				: base(name, scheduler, fileName, lineNumber)
			{
			}

			protected override IObservable<IFeedNotification<T>> BuildNotifications()
			{
				// We have to StartWith, cannot rely on state as we use GetAndObserveNotifications, which may have no notification at all
				return _subject.TryStartWith(Notification.CreateInitial(false), Scheduler);
			}

			/// <summary>
			/// Push a new value
			/// </summary>
			public IFeedNotification<T> PushValue(Option<T> data)
			{
				// Each pushed value becomes a notification created with false, just like values
				// that come from the adapted property.
				var notification = Notification.Create(data, false);
				_subject.OnNext(notification);
				return notification;
			}
		}
	}
}
