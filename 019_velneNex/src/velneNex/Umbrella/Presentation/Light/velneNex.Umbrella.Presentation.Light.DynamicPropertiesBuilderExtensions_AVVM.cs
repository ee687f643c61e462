/*
 * Extension methods that register feeds as named dynamic properties holding async-value view
 * models. Each registration passes Attach a factory that builds a FeedToAvvmAdapter and ties its
 * disposal to the owner's Subscriptions. Collection feeds are pushed into one long-lived
 * collection through Switch, so the adapter keeps one instance while its contents change.
 * FeedsConfiguration.UseUIPagination picks between a BindableCollection and a
 * TrackerObservableCollection.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using velneNex.Umbrella.Presentation.Light.Extensions.DynamicProperties;
using velneNex.Umbrella.Presentation.Feeds;
using velneNex.Umbrella.Patterns.Feeds;
using velneNex.Umbrella.Patterns.Feeds.Building;
using System.Runtime.CompilerServices;
using System.Reactive;
using System.Reactive.Linq;
using System.Reactive.Concurrency;
using System.Reactive.Subjects;
using System.Reactive.Disposables;
using velneNex.Umbrella.Presentation.Extensions;
using velneNex.Umbrella.Presentation.Light.Extensions;
using Umbrella.Feeds;
using Umbrella.Presentation.Feeds.Collections;
using velneNex.Umbrella.Collections;
using Uno.Collections.Extensions;
using velneNex.Umbrella.Diagnostics;
using Uno.Equality;
using velneNex.Umbrella.Concurrency;

namespace velneNex.Umbrella.Presentation.Light
{
	public static class DynamicPropertiesBuilderExtensions_AVVM
	{
		/// <summary>
		/// The compiler fills fileName and lineNumber at the call site, and they are passed through
		/// to the adapter, so diagnostics point to where the property was declared.
		/// </summary>
		public static IDynamicPropertiesViewModelBuilder AttachAvvm<T>(this IDynamicPropertiesViewModelBuilder builder, Feed<T> feed, FeedToAvvmAdapterOptions options = null, [CallerFilePath] string fileName = null, [CallerLineNumber] int lineNumber = default)
		{
			// The adapter is built only when Attach invokes the factory. Adding it to the owner's
			// Subscriptions disposes it with the owner.
			builder.Attach(
				feed.Name,
				() => new FeedToAvvmAdapter<T>(feed, options: options, fileName: fileName, lineNumber: lineNumber).DisposeWith(builder.ParentBuilder.Owner.Subscriptions)
			);

			return builder;
		}
		
		public static IDynamicPropertiesViewModelBuilder AttachAvvm<T>(this IDynamicPropertiesViewModelBuilder builder, CollectionFeed<T> collectionFeed, FeedToAvvmAdapterOptions options = null, [CallerFilePath] string fileName = null, [CallerLineNumber] int lineNumber = default)
			where T : class, IKeyEquatable<T>
		{
			// Uses the feed's own Name as the property name.
			return builder.AttachAvvm(collectionFeed.Name, collectionFeed, options, fileName, lineNumber);
		}

		public static IDynamicPropertiesViewModelBuilder AttachAvvm<T>(this IDynamicPropertiesViewModelBuilder builder, string name, CollectionFeed<T> collectionFeed, FeedToAvvmAdapterOptions options = null, [CallerFilePath] string fileName = null, [CallerLineNumber] int lineNumber = default)
			where T : class, IKeyEquatable<T>
		{
			// NOTES:
			//	- In this operation, tracking is performed from something else than the dispatcher. An exception is thrown if tracking operations causes immediately observable changes and are removed.
			//	To prevent code to be re-scheduled on Dispatcher, we override here the global SchedulersProvider to restore the original scheduling
			if (FeedsConfiguration.UseUIPagination)
			{
				// The property is typed as the non-generic BindableCollection rather than
				// IObservableCollection<T>.
				builder.Attach<IAsyncValueViewModel<BindableCollection>>(
					name,
					() =>
					{
						// The adapter is created inside a FeedPropertyInfo.Dynamic scope, labelled
						// AttachAvvm[Items] for the name "Items", which carries the call site and
						// Schedulers.Default. The scope is disposed once the adapter is returned.
						using (FeedPropertyInfo.Dynamic($"AttachAvvm[{name}]", fileName, lineNumber, Schedulers.Default))
						{
							// A new collection is made on each factory call. Its schedulers
							// provider keeps the inner Default scheduler but hands out dispatchers
							// with NoRequeue applied, which is the override described in the NOTES
							// above.
							var collection = BindableCollection.Create<T>(null, KeyEqualityComparer<T>.Default, EqualityComparer<T>.Default, new NoRequeueSchedulersProvider(Schedulers.Provider), 5);
							// Each source value replaces the collection's contents through Switch
							// and then emits that same collection, so the adapter exposes one
							// object throughout.
							return new FeedToAvvmAdapter<BindableCollection>(collectionFeed.Source.Select(c => { collection.Switch(c); return collection; }, "AttachAvvm", fileName, lineNumber), name, null, options, fileName, lineNumber).DisposeWith(builder.ParentBuilder.Owner.Subscriptions);
						}
					});
			}
			else
			{
				builder.Attach<IAsyncValueViewModel<IObservableCollection<T>>>(
					name,
					() =>
					{
						using (FeedPropertyInfo.Dynamic($"AttachAvvm[{name}]", fileName, lineNumber, Schedulers.Default))
						{
							// Unlike the collection in the paginated branch, the tracker itself is
							// added to the owner's Subscriptions, so it is disposed together with
							// the owner.
							var tracker = new TrackerObservableCollection<T>(null, KeyEqualityComparer<T>.Default, EqualityComparer<T>.Default, null).DisposeWith(builder.ParentBuilder.Owner.Subscriptions);
							// The cast gives the Select output the adapter's
							// IObservableCollection<T> type. Every emission is the same tracker
							// after its Switch.
							return new FeedToAvvmAdapter<IObservableCollection<T>>(collectionFeed.Source.Select(c => { tracker.Switch(c); return (IObservableCollection<T>)tracker; }, "AttachAvvm", fileName, lineNumber), name, null, options, fileName, lineNumber).DisposeWith(builder.ParentBuilder.Owner.Subscriptions);
						}
					});
			}

			return builder;
		}

		/// <summary>
		/// Wraps an ISchedulersProvider. Default and scheduler info pass through unchanged, except
		/// that dispatchers returned by GetDispatcher have NoRequeue applied.
		/// </summary>
		private class NoRequeueSchedulersProvider : ISchedulersProvider
		{
			private readonly ISchedulersProvider _inner;

			public NoRequeueSchedulersProvider(ISchedulersProvider inner)
			{
				_inner = inner;
			}

			public IScheduler Default => _inner.Default;

			/// <summary>
			/// A new wrapper is made on every call, wrapping whatever the inner provider reports at
			/// that moment.
			/// </summary>
			public ISchedulerInfo GetCurrentSchedulerInfo() => new MySchedulerInfo(_inner.GetCurrentSchedulerInfo());

			private class MySchedulerInfo : ISchedulerInfo
			{
				private readonly ISchedulerInfo _inner;

				public MySchedulerInfo(ISchedulerInfo inner)
				{
					_inner = inner;
				}

				public bool IsOnDispatcher => _inner.IsOnDispatcher;

				public int? DispatcherThreadId => _inner.DispatcherThreadId;

				/// <summary>
				/// This is the only member that changes behaviour: it returns the inner dispatcher
				/// for the requested kind, wrapped by NoRequeue.
				/// </summary>
				public IScheduler GetDispatcher(DispatcherKind requestedKind = default)
					=> _inner.GetDispatcher(requestedKind).NoRequeue();
			}
		}
	}
}
