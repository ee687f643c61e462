using System;
using System.Collections.Immutable;
using System.Reactive;
using System.Reactive.Linq;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;
using global::Umbrella.Feeds.Operators;
using Uno;
using velneNex.Umbrella.Patterns.Feeds.Building;
using velneNex.Umbrella.Patterns.Feeds.Diagnostics;
using velneNex.Umbrella.Patterns.Feeds.Mutators;
using velneNex.Umbrella.Patterns.Feeds.Sources;

namespace velneNex.Umbrella.Patterns.Feeds
{
	/// <summary>
	/// Creates the feeds, states and intents of a feed store (within the factories of its lazy properties).
	/// </summary>
	public static class FactoryFeedStoreExtensions
	{
		private static FeedMetadata Meta(string fileName, int lineNumber, string name)
			=> FeedMetadata.Capture(fileName, lineNumber, FeedPropertyInfo.FindCurrent()?.Name ?? name);

		/// <summary>
		/// A feed whose value is given by an asynchronous method (run when subscribed and on each refresh).
		/// </summary>
		public static Feed<T> FeedFromAsync<T>(this IFeedStore store, FuncAsync<T> operation, [CallerFilePath] string fileName = null, [CallerLineNumber] int lineNumber = 0)
		{
			var meta = Meta(fileName, lineNumber, nameof(FeedFromAsync));
			var signal = ConstantFeed.Create(Unit.Default, meta.Property.Scheduler, fileName, lineNumber);
			return new AsyncOperatorFeed<Unit, T>(meta, signal, new FuncAsyncStrategy<Unit, T>((ct, _) => operation(ct)));
		}

		/// <summary>
		/// A feed whose value is given by an asynchronous method, from the value of its input.
		/// </summary>
		public static Feed<TIn, TOut> FeedFromAsync<TIn, TOut>(this IFeedStore store, FuncAsync<TIn, TOut> operation, [CallerFilePath] string fileName = null, [CallerLineNumber] int lineNumber = 0)
		{
			var meta = Meta(fileName, lineNumber, nameof(FeedFromAsync));
			var input = OpenedFeed<TIn>.Create(meta.Property.Scheduler);
			return new Feed<TIn, TOut>(input, parameters => new AsyncOperatorFeed<TIn, TOut>(
				meta,
				SelectFeed<TIn>.Create(meta, parameters, input.Parse),
				new FuncAsyncStrategy<TIn, TOut>(operation)));
		}

		/// <summary>
		/// A feed of the values of an observable sequence (subscribed when the feed is).
		/// </summary>
		public static Feed<T> FeedFromObservable<T>(this IFeedStore store, Func<IObservable<T>> observable, [CallerFilePath] string fileName = null, [CallerLineNumber] int lineNumber = 0)
			=> new ObservableFeed<T>(Meta(fileName, lineNumber, nameof(FeedFromObservable)), observable);

		/// <summary>
		/// A feed of the values of the observable sequence made from the value of its input (the sequence of the latest input value is followed).
		/// </summary>
		public static Feed<TIn, TOut> FeedFromObservable<TIn, TOut>(this IFeedStore store, Func<TIn, IObservable<Option<TOut>>> observable, [CallerFilePath] string fileName = null, [CallerLineNumber] int lineNumber = 0)
		{
			var meta = Meta(fileName, lineNumber, nameof(FeedFromObservable));
			var input = OpenedFeed<TIn>.Create(meta.Property.Scheduler);
			return new Feed<TIn, TOut>(input, parameters => new SwitchObservableFeed<TIn, TOut>(meta, SelectFeed<TIn>.Create(meta, parameters, input.Parse), observable));
		}

		/// <summary>
		/// A feed of a constant value.
		/// </summary>
		public static Feed<T> FeedFromValue<T>(this IFeedStore store, T value, [CallerFilePath] string fileName = null, [CallerLineNumber] int lineNumber = 0)
			=> ConstantFeed.Create(value, Meta(fileName, lineNumber, nameof(FeedFromValue)).Property.Scheduler, fileName, lineNumber);

		/// <summary>
		/// A state which has no value yet.
		/// </summary>
		public static State<T> State<T>(this IFeedStore store, [CallerFilePath] string fileName = null, [CallerLineNumber] int lineNumber = 0)
		{
			var meta = Meta(fileName, lineNumber, nameof(State));
			return new ValueState<T>(meta.Name, meta.Property.Scheduler, null, null, fileName, lineNumber);
		}

		/// <summary>
		/// A state with an initial value.
		/// </summary>
		public static State<T> StateFromValue<T>(this IFeedStore store, T value, [CallerFilePath] string fileName = null, [CallerLineNumber] int lineNumber = 0)
		{
			var meta = Meta(fileName, lineNumber, nameof(StateFromValue));
			return new ValueState<T>(meta.Name, meta.Property.Scheduler, Option.Some(value), null, fileName, lineNumber);
		}

		/// <summary>
		/// A state which takes the values of a feed (and can be set meanwhile).
		/// </summary>
		public static State<T> StateFromFeed<T>(this IFeedStore store, Feed<T> feed, [CallerFilePath] string fileName = null, [CallerLineNumber] int lineNumber = 0)
		{
			var state = store.State<T>(fileName, lineNumber);
			state.Bind(feed, nameof(StateFromFeed), fileName, lineNumber);
			return state;
		}

		/// <summary>
		/// A state which takes the values of another state (and can be set meanwhile).
		/// </summary>
		public static State<T> StateFromState<T>(this IFeedStore store, State<T> state, [CallerFilePath] string fileName = null, [CallerLineNumber] int lineNumber = 0)
			=> store.StateFromFeed(state.Get, fileName, lineNumber);

		/// <summary>
		/// An intent running an asynchronous method.
		/// </summary>
		public static Intent<TResult> IntentFromAsync<TResult>(this IFeedStore store, FuncAsync<TResult> operation, [CallerFilePath] string fileName = null, [CallerLineNumber] int lineNumber = 0)
		{
			var meta = Meta(fileName, lineNumber, nameof(IntentFromAsync));
			var scheduler = meta.Property.Scheduler;
			return new IntentImplementation<TResult>(meta.Name, ClosedFeed.Empty(scheduler), (ct, _) => operation(ct), ImmutableList<IMutator>.Empty, scheduler, fileName, lineNumber);
		}

		/// <summary>
		/// An intent running an asynchronous method given a parameter.
		/// </summary>
		public static Intent<TParam, TResult> IntentFromAsync<TParam, TResult>(this IFeedStore store, FuncAsync<TParam, TResult> operation, [CallerFilePath] string fileName = null, [CallerLineNumber] int lineNumber = 0)
		{
			var meta = Meta(fileName, lineNumber, nameof(IntentFromAsync));
			var scheduler = meta.Property.Scheduler;
			var parameter = OpenedFeed<TParam>.Create(scheduler);
			return new IntentImplementation<TParam, TResult>(meta.Name, parameter, (ct, root) => operation(ct, parameter.Parse(root)), ImmutableList<IMutator>.Empty, scheduler, fileName, lineNumber);
		}

		/// <summary>
		/// An intent running an asynchronous action.
		/// </summary>
		public static Intent<Unit> IntentFromAsync(this IFeedStore store, ActionAsync action, [CallerFilePath] string fileName = null, [CallerLineNumber] int lineNumber = 0)
			=> store.IntentFromAsync<Unit>(async ct =>
			{
				await action(ct);
				return Unit.Default;
			}, fileName, lineNumber);

		/// <summary>
		/// An intent running an asynchronous action given a parameter.
		/// </summary>
		public static Intent<TParam, Unit> IntentFromAsync<TParam>(this IFeedStore store, ActionAsync<TParam> action, [CallerFilePath] string fileName = null, [CallerLineNumber] int lineNumber = 0)
			=> store.IntentFromAsync<TParam, Unit>(async (ct, param) =>
			{
				await action(ct, param);
				return Unit.Default;
			}, fileName, lineNumber);

		private sealed class SwitchObservableFeed<TIn, TOut> : OperatorFeed<TOut>
		{
			private readonly Feed<TIn> _input;
			private readonly Func<TIn, IObservable<Option<TOut>>> _observable;

			public SwitchObservableFeed(FeedMetadata meta, Feed<TIn> input, Func<TIn, IObservable<Option<TOut>>> observable)
				: base(meta, ImmutableList.Create<IFeed>(input))
			{
				_input = input;
				_observable = observable;
			}

			protected override IObservable<IFeedNotification<TOut>> BuildNotifications()
				=> _input.GetAndObserveNotifications(this)
					.Select(n => n.Data is null || !n.Data.MatchSome(out var value)
						? Observable.Return(Derive(n, n.Data is null ? null : Option.None<TOut>()))
						: Observable.Defer(() => _observable(value))
							.Select(data => Derive(n, data ?? Option.None<TOut>(), null, FeedProgress.Completed))
							.Catch<IFeedNotification<TOut>, Exception>(error => Observable.Return(Derive(n, null, error, FeedProgress.Completed)))
							.StartWith(Derive(n, null, null, FeedProgress.Indeterminate)))
					.Switch();
		}

		private sealed class ObservableFeed<T> : OperatorFeed<T>
		{
			private readonly Func<IObservable<T>> _observable;

			public ObservableFeed(FeedMetadata meta, Func<IObservable<T>> observable)
				: base(meta, ImmutableList<IFeed>.Empty)
			{
				_observable = observable;
			}

			protected override IObservable<IFeedNotification<T>> BuildNotifications()
				=> Observable.Defer(_observable)
					.Select(value => (IFeedNotification<T>)new FeedNotification<T>(this, Option.Some(value), null, FeedProgress.Completed, null))
					.Catch<IFeedNotification<T>, Exception>(error => Observable.Return<IFeedNotification<T>>(new FeedNotification<T>(this, null, error, FeedProgress.Completed, null)))
					.StartWith(new FeedNotification<T>(this, null, null, FeedProgress.Indeterminate, null));
		}
	}
}
