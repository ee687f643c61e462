using System;
using System.Collections.Generic;
using System.Collections.Immutable;
using System.Reactive;
using System.Reactive.Concurrency;
using System.Reactive.Disposables;
using System.Reactive.Linq;
using System.Reactive.Subjects;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Threading.Tasks;
using Uno;
using velneNex.Umbrella.Concurrency;
using velneNex.Umbrella.Patterns.Feeds.Building;
using velneNex.Umbrella.Patterns.Feeds.Diagnostics;
using velneNex.Umbrella.Patterns.Feeds.Mutators;
using velneNex.Umbrella.Patterns.Feeds.States;

namespace velneNex.Umbrella.Patterns.Feeds
{
	/// <summary>
	/// Sets the value of a state.
	/// </summary>
	public delegate Task StateSetter<T>(CancellationToken ct, Option<T> value);

	/// <summary>
	/// A value that can be read as a feed (<see cref="Get"/>) and changed (<see cref="Set"/>, <see cref="Update"/>).
	/// </summary>
	public abstract class State<T> : IState<T>, IDisposable
	{
		public abstract string Name { get; }

		public Type ValueType => typeof(T);

		public abstract IScheduler Scheduler { get; }

		/// <summary>
		/// The feed of the values of the state.
		/// </summary>
		public abstract Feed<T> Get { get; }

		/// <summary>
		/// Sets the value of the state.
		/// </summary>
		public abstract StateSetter<T> Set { get; }

		public abstract IEqualityComparer<T> Comparer { get; }

		/// <summary>
		/// Changes the value with the given selector (from the current value); gives a function returning the value set.
		/// </summary>
		public abstract Task<Func<Option<T>>> Update<TParam>(CancellationToken ct, TParam param, Func<Option<T>, TParam, Option<T>> updateSelector);

		/// <summary>
		/// Gets the current value (None when the state has none).
		/// </summary>
		public abstract Task<Option<T>> GetValue(CancellationToken ct);

		/// <summary>
		/// Sets the values of the state from the values of a feed, until the state is disposed.
		/// </summary>
		public abstract IDisposable Bind(Feed<T> source, string name = null, string fileName = null, int lineNumber = 0);

		public abstract void Dispose();

		/// <summary>
		/// An intent which changes the value of the state with the selector (from the current value).
		/// </summary>
		public Intent<Unit> CreateIntent(Func<Option<T>, Option<T>> update, [CallerFilePath] string fileName = null, [CallerLineNumber] int lineNumber = 0)
			=> CreateIntent(ct => Update(ct, update, (current, u) => u(current)), fileName, lineNumber);

		/// <summary>
		/// An intent which changes the value of the state with the asynchronous selector (from the current value).
		/// </summary>
		public Intent<Unit> CreateIntent(FuncAsync<Option<T>, Option<T>> update, [CallerFilePath] string fileName = null, [CallerLineNumber] int lineNumber = 0)
			=> CreateIntent(async ct => await Set(ct, await update(ct, await GetValue(ct))), fileName, lineNumber);

		/// <summary>
		/// An intent which changes the value of the state with the selector (from the current value and the parameter).
		/// </summary>
		public Intent<TParam, Unit> CreateIntent<TParam>(Func<Option<T>, TParam, Option<T>> update, [CallerFilePath] string fileName = null, [CallerLineNumber] int lineNumber = 0)
			=> CreateIntent<TParam>((ct, param) => Update(ct, param, update), fileName, lineNumber);

		/// <summary>
		/// An intent which changes the value of the state with the asynchronous selector (from the current value and the parameter).
		/// </summary>
		public Intent<TParam, Unit> CreateIntent<TParam>(FuncAsync<Option<T>, TParam, Option<T>> update, [CallerFilePath] string fileName = null, [CallerLineNumber] int lineNumber = 0)
			=> CreateIntent<TParam>(async (ct, param) => await Set(ct, await update(ct, await GetValue(ct), param)), fileName, lineNumber);

		private Intent<Unit> CreateIntent(Func<CancellationToken, Task> change, string fileName, int lineNumber)
		{
			var meta = FeedMetadata.Capture(fileName, lineNumber, FeedPropertyInfo.FindCurrent()?.Name ?? Name);
			return new IntentImplementation<Unit>(meta.Name, ClosedFeed.Empty(Scheduler), async (ct, _) =>
			{
				await change(ct);
				return Unit.Default;
			}, ImmutableList<IMutator>.Empty, Scheduler, fileName, lineNumber);
		}

		private Intent<TParam, Unit> CreateIntent<TParam>(Func<CancellationToken, TParam, Task> change, string fileName, int lineNumber)
		{
			var meta = FeedMetadata.Capture(fileName, lineNumber, FeedPropertyInfo.FindCurrent()?.Name ?? Name);
			var parameter = OpenedFeed<TParam>.Create(Scheduler);
			return new IntentImplementation<TParam, Unit>(meta.Name, parameter, async (ct, root) =>
			{
				await change(ct, parameter.Parse(root));
				return Unit.Default;
			}, ImmutableList<IMutator>.Empty, Scheduler, fileName, lineNumber);
		}
	}

	/// <summary>
	/// Binds states to feeds.
	/// </summary>
	public static class StateSetterExtensions
	{
		/// <summary>
		/// Sets the value of the state of this setter.
		/// </summary>
		public static Task Execute<T>(this StateSetter<T> setter, CancellationToken ct, Option<T> value) => setter(ct, value);

		/// <summary>
		/// Sets the current value of the feed to the state of this setter.
		/// </summary>
		public static async Task Execute<T>(this StateSetter<T> setter, CancellationToken ct, Feed<T> value) => await setter(ct, await value.ToTask(ct));

		/// <summary>
		/// An intent which sets the given value to the state of this setter.
		/// </summary>
		public static Intent<Unit> Capture<T>(this StateSetter<T> setter, Option<T> value, [CallerFilePath] string fileName = null, [CallerLineNumber] int lineNumber = 0)
		{
			var scheduler = (setter.Target as State<T>)?.Scheduler ?? Schedulers.Default;
			var meta = FeedMetadata.Capture(fileName, lineNumber, FeedPropertyInfo.FindCurrent()?.Name ?? nameof(Capture));
			return new IntentImplementation<Unit>(meta.Name, ClosedFeed.Empty(scheduler), async (ct, _) =>
			{
				await setter(ct, value);
				return Unit.Default;
			}, ImmutableList<IMutator>.Empty, scheduler, fileName, lineNumber);
		}

		/// <summary>
		/// Sets the values of the state of this setter from the values of a feed.
		/// </summary>
		public static IDisposable Bind<T>(this StateSetter<T> setter, Feed<T> source, string name = null, string fileName = null, int lineNumber = 0)
			=> ((State<T>)setter.Target).Bind(source, name, fileName, lineNumber);
	}

	/// <summary>
	/// The state which holds its value.
	/// </summary>
	internal sealed class ValueState<T> : State<T>
	{
		private readonly object _gate = new object();
		private readonly BehaviorSubject<IFeedNotification<T>> _current;
		private readonly CompositeDisposable _bindings = new CompositeDisposable();
		private readonly StateFeed _feed;

		public ValueState(string name, IScheduler scheduler, Option<T> initialValue = null, IEqualityComparer<T> comparer = null, string fileName = null, int lineNumber = 0)
		{
			Name = name;
			Scheduler = scheduler ?? Schedulers.Default;
			Comparer = comparer ?? EqualityComparer<T>.Default;
			_feed = new StateFeed(this, fileName, lineNumber);
			_current = new BehaviorSubject<IFeedNotification<T>>(new FeedNotification<T>(_feed, initialValue, null, FeedProgress.Completed, null));
			Set = SetValue;
		}

		public override string Name { get; }

		public override IScheduler Scheduler { get; }

		public override IEqualityComparer<T> Comparer { get; }

		public override Feed<T> Get => _feed;

		public override StateSetter<T> Set { get; }

		private Task SetValue(CancellationToken ct, Option<T> value)
		{
			Publish(value ?? Option.None<T>(), null, null, default(ImmutableArray<IFeedNotification>));
			return Task.CompletedTask;
		}

		private IFeedNotification<T> Publish(Option<T> value, Exception error, PropagationTracker tracker, ImmutableArray<IFeedNotification> parents)
		{
			lock (_gate)
			{
				var notification = new FeedNotification<T>(_feed, value, error, FeedProgress.Completed, tracker, parents);
				_current.OnNext(notification);
				return notification;
			}
		}

		public override Task<Func<Option<T>>> Update<TParam>(CancellationToken ct, TParam param, Func<Option<T>, TParam, Option<T>> updateSelector)
		{
			Option<T> updated;
			lock (_gate)
			{
				updated = updateSelector(_current.Value.Data ?? Option.None<T>(), param) ?? Option.None<T>();
				Publish(updated, null, (param as IFeedNotification)?.Tracker, default(ImmutableArray<IFeedNotification>));
			}
			return Task.FromResult<Func<Option<T>>>(() => updated);
		}

		public override Task<Option<T>> GetValue(CancellationToken ct) => Task.FromResult(_current.Value.Data ?? Option.None<T>());

		public override IDisposable Bind(Feed<T> source, string name = null, string fileName = null, int lineNumber = 0)
		{
			var subscription = ((IFeed<T>)source)
				.GetAndObserveNotifications(_feed)
				.Where(n => n.Data != null || n.Error != null)
				.Subscribe(n => Publish(n.Data ?? _current.Value.Data, n.Error, n.Tracker, ImmutableArray.Create<IFeedNotification>(n)));
			_bindings.Add(subscription);
			return subscription;
		}

		public override void Dispose()
		{
			_bindings.Dispose();
			_feed.Dispose();
		}

		private sealed class StateFeed : Feed<T>
		{
			private readonly ValueState<T> _state;

			public StateFeed(ValueState<T> state, string fileName, int lineNumber)
				: base(state.Name, fileName, lineNumber, state.Scheduler)
			{
				_state = state;
			}

			internal override IObservable<IFeedNotification<T>> GetAndObserveNotifications(IProgressReporter child = null)
				=> _state._current.AsObservable();
		}
	}
}
