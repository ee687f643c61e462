/*
 * Builds a feed's notification stream once, lazily, and wraps every subscription so that its
 * cleanup is tied to the feed's own subscriptions. The nested factory tracks child progress
 * reporters and hands them to the current propagation tracker. It also merges progress and errors
 * from parent notifications into a single result. Nested AggregateExceptions are flattened along
 * the way.
 */
using System;
using System.Collections.Generic;
using System.Collections.Immutable;
using System.Linq;
using System.Reactive.Concurrency;
using System.Reactive.Disposables;
using System.Reactive.Linq;
using System.Runtime.CompilerServices;
using velneNex.Umbrella.Patterns;
using velneNex.Umbrella.Patterns.Feeds.Building;
using velneNex.Umbrella.Patterns.Feeds.Diagnostics;
using Umbrella.Feeds.Diagnostics;
using Uno;

namespace velneNex.Umbrella.Patterns.Feeds
{
	public abstract class FeedBase<T> : Feed<T>
	{
		internal sealed override FeedRelatedStore Related { get; } = new FeedRelatedStore();

		/// <summary>
		/// Defaults to the shared Null instance, whose _feed is null, unless a derived feed
		/// overrides it.
		/// </summary>
		protected virtual FeedNotificationFactory NotificationFactory { get; } = FeedNotificationFactory.Null;

		internal FeedBase(string name, IReadOnlyCollection<IFeed> parents, IScheduler scheduler, string fileName, int lineNumber)
			: base(name, fileName, lineNumber)
		{
			// A null parent list becomes an empty list, so Parents is never null.
			Parents = parents ?? ImmutableList<IFeed>.Empty;
			Scheduler = scheduler ?? throw new ArgumentNullException(nameof(scheduler));

			// The stream is built on first use: CreateNotifications is passed through diagnostics
			// decoration and cached for all later subscribers.
			_notifications = new Lazy<IObservable<IFeedNotification<T>>>(BuildNotifications);
		}

		internal sealed override IReadOnlyCollection<IFeed> Parents { get; }

		protected internal sealed override IScheduler Scheduler { get; }

		internal sealed override IObservable<IFeedNotification<T>> GetAndObserveNotifications(IProgressReporter child = null)
		{
			var notifications = _notifications.Value;

			return Observable.Create<IFeedNotification<T>>(observer =>
			{
				// Capacity 4 matches the four disposables added below. The composite is also added
				// to Subscriptions, so disposing the feed tears down every live subscriber.
				var observerSubscriptions = new CompositeDisposable(4)
					.DisposeWith(Subscriptions);

				// When the subscriber disposes first, this removes its composite from
				// Subscriptions so the collection does not keep growing.
				Disposable
					.Create(() => Subscriptions.Remove(observerSubscriptions))
					.DisposeWith(observerSubscriptions);

				NotificationFactory
					.RegisterChild(child)
					.DisposeWith(observerSubscriptions);

				notifications
					.Subscribe(observer)
					.DisposeWith(observerSubscriptions);

				// Added last, so on disposal the observer gets OnCompleted only after the child
				// registration and the upstream subscription have been released.
				Disposable
					.Create(observer.OnCompleted)
					.DisposeWith(observerSubscriptions);

				return observerSubscriptions;
			});
		}

		private readonly Lazy<IObservable<IFeedNotification<T>>> _notifications;

		protected abstract IObservable<IFeedNotification<T>> CreateNotifications();

		private IObservable<IFeedNotification<T>> BuildNotifications()
		{
			return DecorateNotificationsForDiagnostics(CreateNotifications());
		}

		protected internal class FeedNotificationFactory
		{
			protected readonly Feed<T> _feed;

			private ImmutableList<IProgressReporter> _children = ImmutableList<IProgressReporter>.Empty;

			protected internal FeedNotificationFactory(Feed<T> feed)
			{
				_feed = feed;
			}

			internal static FeedNotificationFactory Null { get; } = new FeedNotificationFactory(null);

			internal PropagationTracker CurrentTracker { get; private set; }

			/// <summary>
			/// Setting the same tracker is a no-op. Otherwise the new tracker is initialized with
			/// the current children before the old one is disposed, and passing null simply clears
			/// it.
			/// </summary>
			internal PropagationTracker SetTracker(PropagationTracker tracker)
			{
				var old = CurrentTracker;
				if (old == tracker)
				{
					return tracker;
				}

				CurrentTracker = tracker;
				tracker?.Initialize(_children);
				old?.Dispose();

				return tracker;
			}

			internal IDisposable RegisterChild(IProgressReporter child)
			{
				// A null child registers nothing and returns an empty disposable.
				if (child == null)
				{
					return Uno.Disposables.Disposable.Empty;
				}

				Uno.Transactional.Add(ref _children, child);
				CurrentTracker?.AddChild(child);
				var feedDependencyRegistration = FeedsDiagnostics.ReportDynamicDependency(child, _feed);

				// Undoes the three registration steps: it drops the diagnostics dependency,
				// removes the child from the list and removes it from whichever tracker is current
				// at disposal time.
				return Uno.Disposables.Disposable.Create(() =>
				{
					FeedsDiagnostics.RemoveDynamicDependency(feedDependencyRegistration);
					Uno.Transactional.Remove(ref _children, child);
					CurrentTracker?.RemoveChild(child);
				});
			}

			/// <summary>
			/// Combines the local state with the parent notifications. Null entries are skipped,
			/// but at least one input must be non-null or InvalidOperationException is thrown.
			/// Errors are kept in order, with localError first.
			/// </summary>
			protected static void AggregateInputs(IList<IFeedNotification> inputs, FeedProgress localProgress, Exception localError, out ImmutableArray<IFeedNotification> parents, out FeedProgress progress, out Exception error, bool completedTakesOver = false)
			{
				if (inputs.Count == 1)
				{
					var input = inputs[0] ?? throw new InvalidOperationException("You must have at least one valid input.");
					parents = ImmutableArray.Create(input);
					progress = localProgress + input.Progress;
					error = Aggregate(localError, input.Error);
					return;
				}

				var notificationsBuilder = ImmutableArray.CreateBuilder<IFeedNotification>(inputs.Count);
				var errors = new List<Exception>(inputs.Count + 1);
				if (localError != null)
				{
					errors.Add(localError);
				}

				progress = localProgress;
				var stopCalculatingProgress = false;

				foreach (var notification in inputs)
				{
					if (notification == null) // this can happen when using nullable inputs
					{
						continue;
					}

					notificationsBuilder.Add(notification);
					if (notification.Error != null)
					{
						errors.Add(notification.Error);
					}

					if (!stopCalculatingProgress)
					{
						// With completedTakesOver, the first Completed input fixes progress at
						// Completed and later progress values are ignored. Their errors are still
						// collected.
						if (completedTakesOver && notification.Progress == FeedProgress.Completed)
						{
							stopCalculatingProgress = true;
							progress = FeedProgress.Completed;
						}
						else
						{
							progress += notification.Progress;
						}
					}
				}

				parents = notificationsBuilder.ToImmutable();
				if (parents.Length == 0)
				{
					throw new InvalidOperationException("You must have at least one valid input.");
				}

				error = Aggregate(errors);
			}

			protected static Exception Aggregate(Exception first, Exception second)
			{
				if (first == null)
				{
					return second;
				}

				if (second == null)
				{
					return first;
				}

				// Both sides are flattened. For example, first = Aggregate(A, Aggregate(B)) and
				// second = C give AggregateException(A, B, C).
				return new AggregateException(Unwrap(first).Concat(Unwrap(second)));
			}

			private static IEnumerable<Exception> Unwrap(Exception e)
			{
				if (e is AggregateException aggregate)
				{
					return aggregate.InnerExceptions.SelectMany(Unwrap);
				}

				return new[] { e };
			}

			protected static Exception Aggregate(List<Exception> errors)
			{
				switch (errors.Count)
				{
					case 0:
						return null;

					// A single error is returned unchanged, even when it is itself an
					// AggregateException. Only two or more errors are flattened into a new one.
					case 1:
						return errors[0];

					default:
						return new AggregateException(errors.SelectMany(Unwrap).ToArray());
				}
			}
		}
	}
}
