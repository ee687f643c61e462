using System;
using System.Collections.Generic;
using System.Collections.Immutable;
using System.Linq;
using System.Reactive;
using System.Reactive.Concurrency;
using System.Reactive.Disposables;
using System.Reactive.Linq;
using System.Reactive.Subjects;
using System.Reactive.Threading.Tasks;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Threading.Tasks;
using Uno;
using velneNex.Umbrella.Patterns.Feeds.Diagnostics;
using velneNex.Umbrella.Patterns.Feeds.Intents;
using velneNex.Umbrella.Patterns.Feeds.Mutators;

namespace velneNex.Umbrella.Patterns.Feeds
{
	/// <summary>
	/// An action producing a <typeparamref name="TResult"/>, whose parameters (if any) are all bound to feeds.
	/// As a feed, it gives the result of its last execution.
	/// </summary>
	public abstract class Intent<TResult> : Feed<TResult>, IIntent<TResult>
	{
		protected internal Intent(string name, string fileName, int lineNumber, IScheduler scheduler = null)
			: base(name, fileName, lineNumber, scheduler)
		{
		}

		/// <summary>
		/// The parameters of the intent.
		/// </summary>
		public abstract ClosedFeed Parameter { get; }

		/// <summary>
		/// The operation, given the values of the parameters in their root layout.
		/// </summary>
		internal abstract FuncAsync<object[], TResult> Close { get; }

		internal abstract ImmutableList<IMutator> Mutators { get; }

		internal abstract IntentExecutor<TResult> Executor { get; }

		/// <summary>
		/// Executes the intent with the current values of its parameters.
		/// </summary>
		public Task<TResult> Execute(CancellationToken ct)
			=> Executor.Execute(ct, async ct2 => Parameter.ToRoot(await IntentExecutor<TResult>.GetValues(ct2, Parameter.Inputs)), new PropagationTracker());

		public IObservable<IIntentExecution<TResult>> ObserveExecutions() => Executor.ObserveExecutions();

		IObservable<IIntentExecution> IIntentExecutionNotifier.ObserveExecutions() => ObserveExecutions();

		IObservable<IFeedNotification<TResult>> IIntentExecutionNotifier<TResult>.GetAndObserveNotifications(IFeed progressReporter) => GetAndObserveNotifications(progressReporter);

		/// <summary>
		/// A subscription which executes the intent each time the signal has a value.
		/// </summary>
		public IIntentSubscription<TResult> GetSubscription(Feed<Unit> signal, [CallerMemberName] string name = null, [CallerFilePath] string fileName = null, [CallerLineNumber] int lineNumber = 0)
			=> new IntentSubscription<Unit, TResult>(this, signal, (ct, _, tracker) => Executor.Execute(ct, async ct2 => Parameter.ToRoot(await IntentExecutor<TResult>.GetValues(ct2, Parameter.Inputs)), tracker));

		/// <summary>
		/// Executes the intent each time the signal has a value, until the intent is disposed.
		/// </summary>
		public IDisposable Bind(Feed<Unit> signal, [CallerMemberName] string name = null, [CallerFilePath] string fileName = null, [CallerLineNumber] int lineNumber = 0)
		{
			var subscription = GetSubscription(signal, name, fileName, lineNumber);
			AttachRelated(subscription);
			subscription.Connect();
			return subscription;
		}

		public IEnumerable<IMutator> GetMutators<T>(params MutatorKind[] kinds) => Mutators.Where(m => m.CanMutate(typeof(T)));

		/// <summary>
		/// Keeps an intent built from this one, to dispose it with this one.
		/// </summary>
		internal void AttachRelated(IDisposable related) => Subscriptions.Add(related);

		internal override IObservable<IFeedNotification<TResult>> GetAndObserveNotifications(IProgressReporter child = null) => Executor.GetAndObserveNotifications();
	}

	/// <summary>
	/// An action producing a <typeparamref name="TResult"/> from a <typeparamref name="TParam"/>.
	/// As a feed, it gives the result of its last execution.
	/// </summary>
	public abstract class Intent<TParam, TResult> : Feed<TResult>, IIntent<TParam, TResult>
	{
		protected internal Intent(string name, string fileName, int lineNumber, IScheduler scheduler = null)
			: base(name, fileName, lineNumber, scheduler)
		{
		}

		/// <summary>
		/// The parameter still to be given to the intent (and the feeds already bound to it).
		/// </summary>
		public abstract OpenedFeed<TParam> Parameter { get; }

		internal abstract FuncAsync<object[], TResult> Close { get; }

		internal abstract ImmutableList<IMutator> Mutators { get; }

		internal abstract IntentExecutor<TResult> Executor { get; }

		/// <summary>
		/// Executes the intent with the given parameter (and the current values of the captured feeds).
		/// </summary>
		public Task<TResult> Execute(CancellationToken ct, TParam parameter)
			=> Execute(ct, parameter, new PropagationTracker());

		internal Task<TResult> Execute(CancellationToken ct, TParam parameter, PropagationTracker tracker)
			=> Executor.Execute(ct, async ct2 => Parameter.ToRoot(parameter, await IntentExecutor<TResult>.GetValues(ct2, Parameter.Inputs)), tracker);

		/// <summary>
		/// The intent which sets its parameter to the state of the setter (its result is the default value).
		/// </summary>
		public static implicit operator Intent<TParam, TResult>(StateSetter<TParam> setter)
		{
			var state = setter.Target as State<TParam>;
			var scheduler = state?.Scheduler ?? velneNex.Umbrella.Concurrency.Schedulers.Default;
			var parameter = OpenedFeed<TParam>.Create(scheduler);
			return new IntentImplementation<TParam, TResult>((state?.Name ?? "State") + ".Set", parameter, async (ct, root) =>
			{
				await setter(ct, parameter.Parse(root));
				return default(TResult);
			}, ImmutableList<IMutator>.Empty, scheduler, null, 0);
		}

		/// <summary>
		/// Binds the parameter to a feed: the resulting intent uses the value of the feed at each execution, and its
		/// executions are the ones of this intent.
		/// </summary>
		public Intent<TResult> Capture(Feed<TParam> parameter, [CallerMemberName] string name = null, [CallerFilePath] string fileName = null, [CallerLineNumber] int lineNumber = 0)
		{
			var meta = FeedMetadata.CaptureOrDynamic(fileName, lineNumber, null, nameof(Capture));
			var captured = new IntentImplementation<TResult>(Name, Parameter.Close(parameter, meta), Close, Mutators, Scheduler, fileName, lineNumber, Executor);
			AttachRelated(captured);
			return captured;
		}

		public IObservable<IIntentExecution<TResult>> ObserveExecutions() => Executor.ObserveExecutions();

		IObservable<IIntentExecution> IIntentExecutionNotifier.ObserveExecutions() => ObserveExecutions();

		IObservable<IFeedNotification<TResult>> IIntentExecutionNotifier<TResult>.GetAndObserveNotifications(IFeed progressReporter) => GetAndObserveNotifications(progressReporter);

		/// <summary>
		/// A subscription which executes the intent with each value of the parameter feed.
		/// </summary>
		public IIntentSubscription<TResult> GetSubscription(Feed<TParam> parameter, [CallerMemberName] string name = null, [CallerFilePath] string fileName = null, [CallerLineNumber] int lineNumber = 0)
			=> new IntentSubscription<TParam, TResult>(this, parameter, (ct, value, tracker) => Execute(ct, value, tracker));

		/// <summary>
		/// Executes the intent with each value of the parameter feed, until the intent is disposed.
		/// </summary>
		public IDisposable Bind(Feed<TParam> parameter, [CallerMemberName] string name = null, [CallerFilePath] string fileName = null, [CallerLineNumber] int lineNumber = 0)
		{
			var subscription = GetSubscription(parameter, name, fileName, lineNumber);
			AttachRelated(subscription);
			subscription.Connect();
			return subscription;
		}

		public IEnumerable<IMutator> GetMutators<T>(params MutatorKind[] kinds) => Mutators.Where(m => m.CanMutate(typeof(T)));

		internal void AttachRelated(IDisposable related) => Subscriptions.Add(related);

		internal override IObservable<IFeedNotification<TResult>> GetAndObserveNotifications(IProgressReporter child = null) => Executor.GetAndObserveNotifications();
	}

	/// <summary>
	/// An intent whose parameters are all bound.
	/// </summary>
	internal sealed class IntentImplementation<TResult> : Intent<TResult>
	{
		public IntentImplementation(string name, ClosedFeed parameter, FuncAsync<object[], TResult> close, ImmutableList<IMutator> mutators, IScheduler scheduler, string fileName, int lineNumber, IntentExecutor<TResult> executor = null)
			: base(name, fileName, lineNumber, scheduler)
		{
			Parameter = parameter;
			Close = close;
			Mutators = mutators ?? ImmutableList<IMutator>.Empty;
			Executor = executor ?? new IntentExecutor<TResult>(this, close);
		}

		public override ClosedFeed Parameter { get; }

		internal override FuncAsync<object[], TResult> Close { get; }

		internal override ImmutableList<IMutator> Mutators { get; }

		internal override IntentExecutor<TResult> Executor { get; }
	}

	/// <summary>
	/// An intent given a parameter.
	/// </summary>
	internal sealed class IntentImplementation<TParam, TResult> : Intent<TParam, TResult>
	{
		public IntentImplementation(string name, OpenedFeed<TParam> parameter, FuncAsync<object[], TResult> close, ImmutableList<IMutator> mutators, IScheduler scheduler, string fileName, int lineNumber, IntentExecutor<TResult> executor = null)
			: base(name, fileName, lineNumber, scheduler)
		{
			Parameter = parameter;
			Close = close;
			Mutators = mutators ?? ImmutableList<IMutator>.Empty;
			Executor = executor ?? new IntentExecutor<TResult>(this, close);
		}

		public override OpenedFeed<TParam> Parameter { get; }

		internal override FuncAsync<object[], TResult> Close { get; }

		internal override ImmutableList<IMutator> Mutators { get; }

		internal override IntentExecutor<TResult> Executor { get; }
	}

	/// <summary>
	/// Runs the executions of an intent: publishes each execution and its status, and the result as a notification of the intent.
	/// </summary>
	internal sealed class IntentExecutor<TResult>
	{
		private readonly IFeed _intent;
		private readonly FuncAsync<object[], TResult> _operation;
		private readonly Subject<IIntentExecution<TResult>> _executions = new Subject<IIntentExecution<TResult>>();
		private readonly BehaviorSubject<IFeedNotification<TResult>> _results;

		public IntentExecutor(IFeed intent, FuncAsync<object[], TResult> operation)
		{
			_intent = intent;
			_operation = operation;
			_results = new BehaviorSubject<IFeedNotification<TResult>>(new FeedNotification<TResult>(intent, null, null, FeedProgress.Completed, null));
		}

		public IObservable<IIntentExecution<TResult>> ObserveExecutions() => _executions.AsObservable();

		public IObservable<IFeedNotification<TResult>> GetAndObserveNotifications() => _results.AsObservable();

		/// <summary>
		/// Reads the current (authoritative) values of feeds; fails with the error of a feed which has one.
		/// </summary>
		public static async Task<object[]> GetValues(CancellationToken ct, IReadOnlyList<IFeed> feeds)
		{
			var values = new object[feeds.Count];
			for (var i = 0; i < feeds.Count; i++)
			{
				var notification = await feeds[i]
					.GetAndObserveNotifications(null)
					.FirstAsync(n => !n.IsTransient() && (n.Data != null || n.Error != null))
					.ToTask(ct);
				if (notification.Error != null)
				{
					throw notification.Error;
				}
				notification.Data.MatchSome(out values[i]);
			}
			return values;
		}

		public async Task<TResult> Execute(CancellationToken ct, Func<CancellationToken, Task<object[]>> getParameters, PropagationTracker tracker)
		{
			var execution = new IntentExecution(tracker);
			_executions.OnNext(execution);
			var previous = _results.Value.Data;
			try
			{
				var parameters = await getParameters(ct);
				execution.Report(IntentExecutionState.Executing, null, null);
				_results.OnNext(new FeedNotification<TResult>(_intent, previous, null, FeedProgress.Indeterminate, tracker));

				var result = await _operation(ct, parameters);

				var data = Option.Some(result);
				_results.OnNext(new FeedNotification<TResult>(_intent, data, null, FeedProgress.Completed, tracker));
				execution.Report(IntentExecutionState.Completed, data, null);
				tracker?.Report(FeedProgress.Completed);
				return result;
			}
			catch (Exception error)
			{
				_results.OnNext(new FeedNotification<TResult>(_intent, previous, error, FeedProgress.Completed, tracker));
				execution.Report(IntentExecutionState.Failed, null, error);
				tracker?.Report(FeedProgress.Completed, error);
				throw;
			}
		}

		private sealed class IntentExecution : IIntentExecution<TResult>
		{
			private readonly ReplaySubject<IntentExecutionStatus<TResult>> _status = new ReplaySubject<IntentExecutionStatus<TResult>>();

			public IntentExecution(PropagationTracker tracker)
			{
				Tracker = tracker;
				_status.OnNext(new IntentExecutionStatus<TResult>(tracker, IntentExecutionState.FetchingParameters, null, null));
			}

			public PropagationTracker Tracker { get; }

			public void Report(IntentExecutionState state, Option<TResult> result, Exception error)
			{
				_status.OnNext(new IntentExecutionStatus<TResult>(Tracker, state, result, error));
				if (state == IntentExecutionState.Completed || state == IntentExecutionState.Failed)
				{
					_status.OnCompleted();
				}
			}

			public IObservable<IntentExecutionStatus<TResult>> GetAndObserveStatus() => _status.AsObservable();

			IObservable<IntentExecutionStatus> IIntentExecution.GetAndObserveStatus() => _status;
		}
	}

	/// <summary>
	/// Executes an intent with each value of a feed, once connected.
	/// </summary>
	internal sealed class IntentSubscription<TParam, TResult> : IIntentSubscription<TResult>
	{
		private readonly IIntentExecutionNotifier<TResult> _intent;
		private readonly Feed<TParam> _parameter;
		private readonly Func<CancellationToken, TParam, PropagationTracker, Task<TResult>> _execute;
		private readonly CompositeDisposable _subscriptions = new CompositeDisposable();

		public IntentSubscription(IIntentExecutionNotifier<TResult> intent, Feed<TParam> parameter, Func<CancellationToken, TParam, PropagationTracker, Task<TResult>> execute)
		{
			_intent = intent;
			_parameter = parameter;
			_execute = execute;
		}

		public IDisposable Connect()
		{
			var subscription = ((IFeed<TParam>)_parameter)
				.GetAndObserveNotifications(null)
				.Where(n => n.Data != null && n.Data.MatchSome() && !n.IsTransient())
				.Select(n => Observable.FromAsync(async ct =>
				{
					n.Data.MatchSome(out var value);
					try
					{
						await _execute(ct, value, n.Tracker ?? new PropagationTracker());
					}
					catch (Exception)
					{
						// The error is given by the status of the execution.
					}
					return Unit.Default;
				}))
				.Concat()
				.Subscribe();
			_subscriptions.Add(subscription);
			return subscription;
		}

		public IObservable<IIntentExecution<TResult>> ObserveExecutions() => _intent.ObserveExecutions();

		IObservable<IIntentExecution> IIntentExecutionNotifier.ObserveExecutions() => ObserveExecutions();

		public IObservable<IFeedNotification<TResult>> GetAndObserveNotifications(IFeed progressReporter = null) => _intent.GetAndObserveNotifications(progressReporter);

		public IReadOnlyCollection<object> Extensions => _subscriptions.ToImmutableArray();

		public IDisposable RegisterExtension<TExtension>(TExtension extension) where TExtension : class, IDisposable
		{
			_subscriptions.Add(extension);
			return Disposable.Create(() => _subscriptions.Remove(extension));
		}

		public void Dispose() => _subscriptions.Dispose();
	}
}

namespace velneNex.Umbrella.Patterns.Feeds.Intents
{
	/// <summary>
	/// Gives the executions of an intent given a parameter.
	/// </summary>
	public interface IIntentExecutionNotifier<TParam, TResult> : IIntentExecutionNotifier<TResult>
	{
	}

	/// <summary>
	/// A connectable subscription executing an intent.
	/// </summary>
	public interface IIntentSubscription<TResult> : IIntentSubscription, IIntentExecutionNotifier<TResult>
	{
	}

	/// <summary>
	/// A status of an execution of an intent.
	/// </summary>
	public class IntentExecutionStatus
	{
		public IntentExecutionStatus(PropagationTracker tracker, IntentExecutionState state, Exception error)
		{
			Tracker = tracker;
			State = state;
			Error = error;
		}

		public PropagationTracker Tracker { get; }

		public IntentExecutionState State { get; }

		public Exception Error { get; }

		/// <summary>
		/// Completed when the execution ended (completed or failed).
		/// </summary>
		public FeedProgress Progress => (State & IntentExecutionState.Completed) == IntentExecutionState.Completed ? FeedProgress.Completed : FeedProgress.Indeterminate;
	}

	/// <summary>
	/// A status of an execution of an intent with its result.
	/// </summary>
	public class IntentExecutionStatus<TResult> : IntentExecutionStatus
	{
		public IntentExecutionStatus(PropagationTracker tracker, IntentExecutionState state, Option<TResult> resultData, Exception error)
			: base(tracker, state, error)
		{
			ResultData = resultData;
		}

		/// <summary>
		/// The result; null until the execution completes.
		/// </summary>
		public Option<TResult> ResultData { get; }
	}

	public static class IntentExecutionExtensions
	{
		/// <summary>
		/// Waits for the end of the execution and gives its last status.
		/// </summary>
		public static Task<IntentExecutionStatus<TResult>> GetResult<TResult>(this IIntentExecution<TResult> execution, CancellationToken ct)
			=> execution.GetAndObserveStatus().LastAsync().ToTask(ct);
	}
}
