/*
 * Turns a feed refresh or an intent into an active command. The factory methods build an adapter
 * that owns its own execution feed, then pick a strategy that links that feed to the source feed
 * or intent. Execute runs the optional onExecuting guard, then the strategy, then the optional
 * onExecuted callback. The strategy calls Run, which holds an async lock while it starts a
 * tracker, watches the tracker's status, sends the parameter into the execution feed and waits for
 * completion. Dispose releases the execution feed and the strategy.
 */
using System;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Reactive;
using System.Reactive.Linq;
using System.Reactive.Subjects;
using System.Reactive.Threading.Tasks;
using System.Reactive.Disposables;
using System.Reactive.Concurrency;
using Microsoft.Extensions.Logging;

using Uno;
using Uno.Threading;
using Uno.Logging;
using Uno.Extensions;

using velneNex.Umbrella;
using velneNex.Umbrella.Extensions;
using velneNex.Umbrella.Patterns.Feeds;
using velneNex.Umbrella.Patterns.Feeds.Intents;
using velneNex.Umbrella.Patterns.Feeds.Tuples;

using velneNex.Umbrella.Presentation;
using velneNex.Umbrella.Presentation.Feeds;
using velneNex.Umbrella.Presentation.ActiveCommands;

namespace velneNex.Umbrella.Presentation.Feeds.Commands
{
    public sealed class FeedToActiveCommandAdapter<TParam>:IDisposable
    {
		/// <summary>
		/// The command takes no parameter (Unit) and uses the source feed's name and scheduler for
		/// its execution feed.
		/// </summary>
		public static FeedToActiveCommandAdapter<Unit> CreateRefresh<TResult>(IFeed<TResult> feed, string fileName, int lineNumber, FuncAsync<object, bool> onExecuting = null, ActionAsync<object> onExecuted = null, ActionAsync<object, Option<TResult>> onExecutedWithResult = null)
		{
			return new FeedToActiveCommandAdapter<Unit>(
				feed.Name,
				adapter => new FeedToActiveCommandAdapter<Unit>.FeedRefreshStrategy<TResult>(feed, adapter, onExecutedWithResult),
				onExecuting, 
				onExecuted,
				feed.Scheduler,
				fileName,
				lineNumber);
		}

		/// <summary>
		/// The intent has no parameter, so the adapter is built as Unit whatever TParam is; the
		/// execution feed only acts as a trigger signal.
		/// </summary>
		public static FeedToActiveCommandAdapter<Unit> Create<TResult>(IIntent<TResult> intent, string fileName, int lineNumber, FuncAsync<object, bool> onExecuting = null, ActionAsync<object> onExecuted = null, ActionAsync<object, Option<TResult>> onExecutedWithResult = null)
		{
			return new FeedToActiveCommandAdapter<Unit>(
				intent.Name,
				adapter => new FeedToActiveCommandAdapter<Unit>.IntentStrategy<TResult>(intent, adapter, onExecutedWithResult, fileName, lineNumber),
				onExecuting,
				onExecuted,
				intent.Scheduler,
				fileName,
				lineNumber);
		}

		/// <summary>
		/// The execution feed itself supplies the intent's parameter, so sent values reach the
		/// intent unchanged.
		/// </summary>
		public static FeedToActiveCommandAdapter<TParam> Create<TResult>(IIntent<TParam, TResult> intent, string fileName, int lineNumber, FuncAsync<object, bool> onExecuting = null, ActionAsync<object> onExecuted = null, ActionAsync<object, Option<TResult>> onExecutedWithResult = null)
		{
			return new FeedToActiveCommandAdapter<TParam>(
				intent.Name,
				adapter => new IntentStrategy<TResult>(intent, adapter, onExecutedWithResult, fileName, lineNumber),
				onExecuting,
				onExecuted,
				intent.Scheduler,
				fileName,
				lineNumber);
		}

		/// <summary>
		/// GetAndObserveCanExecute may be null when the strategy has no condition to observe.
		/// </summary>
		private interface IStrategy : IDisposable
		{
			Func<object, IObservable<bool>> GetAndObserveCanExecute { get; }

			Task Execute(CancellationToken ct, object parameter, IActiveCommandStatusProvider status);
		}

        /// <summary>
        /// Keeps executions from overlapping, so starting a tracker and sending the parameter
        /// happen as one step with no other Run in between.
        /// </summary>
        private readonly FastAsyncLock _feedGate = new FastAsyncLock();

        private readonly ActiveCommandExecutionFeed<TParam> _feed;
        private readonly FuncAsync<object, bool> _onExecuting;
        private readonly ActionAsync<object> _onExecuted;
		private readonly IScheduler _scheduler;
		private readonly IStrategy _strategy;

		private class FeedRefreshStrategy<TResult> : IStrategy
		{
			private readonly IFeed<TResult> _feed;
			private readonly ActionAsync<object, Option<TResult>> _onExecuted;
			private readonly FeedToActiveCommandAdapter<Unit> _adapter;

			public FeedRefreshStrategy(IFeed<TResult> feed, FeedToActiveCommandAdapter<Unit> adapter, ActionAsync<object, Option<TResult>> onExecuted)
			{
				_feed = feed;
				_adapter = adapter;
				_onExecuted = onExecuted;

				// Runs in the constructor, so the execution feed is linked to the source feed
				// before any Execute call can send into it.
				feed.TryRegisterRefresh(adapter._feed);
			}
			
			/// <summary>
			/// Never assigned, so a refresh command always reports a null can-execute observable.
			/// </summary>
			public Func<object, IObservable<bool>> GetAndObserveCanExecute { get; }

			public async Task Execute(CancellationToken ct, object parameter, IActiveCommandStatusProvider status)
			{
				if (_onExecuted == null)
				{
					await _adapter.Run(ct, parameter, status);
				}
				else
				{
					// Run is awaited first; the callback then receives the Option it produced.
					await _onExecuted(ct, parameter, await _adapter.Run(ct, parameter, GetResult, status));
				}
			}

			private async Task<Option<TResult>> GetResult(CancellationToken ct, PropagationTracker transaction)
			{
				// Keeps only notifications for this tracker, up to and including the first
				// Completed one; ToTask yields the last element, so the data returned is from the
				// Completed notification.
				return (await _feed.GetAndObserveNotifications().Where(e => e.Tracker == transaction).TakeWhileWithLast(n => n.Progress != FeedProgress.Completed).ToTask(ct)).Data;
			}
			
			public void Dispose()
			{
			}
		}

		private class IntentStrategy<TResult> : IStrategy
		{
			private readonly IIntentSubscription<TResult> _intent;
			private readonly ActionAsync<object, Option<TResult>> _onExecuted;
			private readonly FeedToActiveCommandAdapter<TParam> _adapter;

			public IntentStrategy(IIntent<TResult> intent, FeedToActiveCommandAdapter<TParam> adapter, ActionAsync<object, Option<TResult>> onExecuted, string fileName, int lineNumber)
			{
				_adapter = adapter;
				_onExecuted = onExecuted;
				// A parameterless intent is driven by the execution feed converted to a signal.
				_intent = intent.GetSubscription(adapter._feed.AsSignal(fileName, lineNumber), ".ctor", fileName, lineNumber);
				// The minimum arity is 0 here and 1 in the other constructor. For example, an
				// aggregator with OriginalArity 1 builds an observable here but returns null when
				// the intent takes a parameter.
				GetAndObserveCanExecute = BuildGetAndObserveCanExecute(intent.Parameter, 0);
				// Connect is called only after the can-execute function is built.
				_intent.Connect();
			}

			public IntentStrategy(IIntent<TParam, TResult> intent, FeedToActiveCommandAdapter<TParam> adapter, ActionAsync<object, Option<TResult>> onExecuted, string fileName, int lineNumber)
			{
				_adapter = adapter;
				_onExecuted = onExecuted;
				_intent = intent.GetSubscription(adapter._feed, ".ctor", fileName, lineNumber);
				GetAndObserveCanExecute = BuildGetAndObserveCanExecute(intent.Parameter, 1);
				_intent.Connect();
			}

			public Func<object, IObservable<bool>> GetAndObserveCanExecute { get; }

			private Func<object, IObservable<bool>> BuildGetAndObserveCanExecute(FeedAggregator parameter, int minArity)
			{
				if(parameter.OriginalArity > minArity)
				{
					// The command's parameter argument is ignored; the result is true only while
					// the aggregated inputs carry data holding Some.
					return _ => parameter.ToPartialFeed().GetAndObserveNotifications().Select(notification => notification.HasData() && notification.Data.MatchSome());
				}

				return null;
			}

			/// <summary>
			/// Passes the intent's result to the callback only when one was supplied; otherwise it
			/// just runs the command.
			/// </summary>
			public async Task Execute(CancellationToken ct, object parameter, IActiveCommandStatusProvider status)
			{
				if (_onExecuted == null)
				{
					await _adapter.Run(ct, parameter, status);
				}
				else
				{
					await _onExecuted(ct, parameter, await _adapter.Run(ct, parameter, GetResult, status));
				}
			}

			private async Task<Option<TResult>> GetResult(CancellationToken ct, PropagationTracker tracker)
			{
				// Uses correlation instead of equality to match the execution to the tracker. Run
				// calls this before Send, so the subscription already exists when the execution
				// starts.
				var execution = await _intent.ObserveExecutions().FirstAsync(e => e.Tracker.IsCorrelatedTo(tracker)).ToTask(ct);
				var status = await execution.GetResult(ct);

				// A null ResultData becomes None, so callers always receive an Option.
				return status.ResultData ?? Option.None<TResult>();
			}

			public void Dispose()
			{
				_intent.Dispose();
			}
		}

		public Func<object, IObservable<bool>> GetAndObserveCanExecute { get { return _strategy.GetAndObserveCanExecute; } }
		public async Task Execute(CancellationToken ct, object parameter, IActiveCommandStatusProvider status)
		{
			// If onExecuting returns false, neither the strategy nor onExecuted runs.
			if (_onExecuting != null && !await _onExecuting(ct, parameter))
			{
				return;
			}

			await _strategy.Execute(ct, parameter, status);

			// Reached only when the strategy finished without throwing.
			if (_onExecuted != null)
			{
				await _onExecuted(ct, parameter);
			}
		}

		public IActiveCommand ToCommand(RepeatPermission permission = RepeatPermission.Always)
		{
			// The can-execute function may be null for refresh commands or intents with few
			// inputs.
			return new ActiveCommand(_scheduler, permission, GetAndObserveCanExecute, Execute);
		}

		private FeedToActiveCommandAdapter(string name, Func<FeedToActiveCommandAdapter<TParam>, IStrategy> build, FuncAsync<object, bool> onExecuting, ActionAsync<object> onExecuted, IScheduler scheduler, string fileName, int lineNumber)
		{
			_onExecuting = onExecuting;
			_onExecuted = onExecuted;
			_scheduler = scheduler;
			// Created before the strategy because both strategy constructors read adapter._feed.
			_feed = new ActiveCommandExecutionFeed<TParam>(name, scheduler, fileName, lineNumber);
			_strategy = build(this);
		}

		/// <summary>
		/// Runs without a result: it waits only until the tracker's status reports completion.
		/// </summary>
		async private Task Run(CancellationToken ct, object parameter, IActiveCommandStatusProvider status)
		{
			if (this.Log().IsEnabled(LogLevel.Debug))
			{
				this.Log().Debug(string.Format("FeedToActiveCommandAdapter.Run_without_result {0}", _feed.Name));
			}

            using (await _feedGate.LockAsync(ct))
            {
                var tracker = _feed.BeginNewTracker();
				// Status tracking subscribes before Send, so the Completed status cannot slip by
				// unseen.
				var trackPropagation = TrackPropagation(ct, tracker, status);

				_feed.Send(parameter);

				if (this.Log().IsEnabled(LogLevel.Debug))
				{
					this.Log().Debug(string.Format("FeedToActiveCommandAdapter.Run_without_result-waiting_completion {0}", _feed.Name));
				}
				await trackPropagation;
				if (this.Log().IsEnabled(LogLevel.Debug))
				{
					this.Log().Debug(string.Format("FeedToActiveCommandAdapter.Run_without_result-done {0}", _feed.Name));
				}
			}
		}

		async private Task<Option<TResult>> Run<TResult>(CancellationToken ct, object parameter, FuncAsync<PropagationTracker, Option<TResult>> getResult, IActiveCommandStatusProvider status)
		{
			if (this.Log().IsEnabled(LogLevel.Debug))
			{
				this.Log().Debug(string.Format("FeedToActiveCommandAdapter.Run_with_result {0}", _feed.Name));
			}

			using (await _feedGate.LockAsync(ct))
			using (var cts = new CancellationDisposable(CancellationTokenSource.CreateLinkedTokenSource(ct)))
			{
			    // The linked source is cancelled when the using block ends, which tears down any
			    // subscription still pending in getResult or tracking.
			    ct = cts.Token;
                var tracker = _feed.BeginNewTracker();
				var trackPropagation = TrackPropagation(ct, tracker, status);
				// The result wait is started before Send for the same reason as the status
				// tracking.
				var execution = getResult(ct, tracker);

				_feed.Send(parameter);

				if (this.Log().IsEnabled(LogLevel.Debug))
				{
					this.Log().Debug(string.Format("FeedToActiveCommandAdapter.Run_with_result-waiting_result_AND_completion {0}", _feed.Name));
				}
				// Waits for both the result and the completion; a failure in either one is
				// rethrown.
				await Task.WhenAll(execution, trackPropagation);
				if (this.Log().IsEnabled(LogLevel.Debug))
				{
					this.Log().Debug(string.Format("FeedToActiveCommandAdapter.Run_with_result-done {0}", _feed.Name));
				}
				
				// Safe to read because WhenAll has already completed this task.
				return execution.Result;
			}
		}

		async private static Task TrackPropagation(CancellationToken ct, PropagationTracker transaction, IActiveCommandStatusProvider status)
		{
			// Takes the first Completed status for the tracker; a cancelled token faults the wait
			// instead.
			var lastStatus = await transaction.GetAndObserveStatus()
				.FirstAsync(s => s.Progress == FeedProgress.Completed)
				.ToTask(ct);

			// A completed status carrying an error surfaces as an exception from Execute.
			if (lastStatus.Error != null)
			{
				throw lastStatus.Error;
			}
		}

		/// <summary>
		/// Disposing the strategy disposes an intent's subscription; the refresh strategy's Dispose
		/// does nothing.
		/// </summary>
		public void Dispose()
		{
			_feed?.Dispose();
			_strategy?.Dispose();
		}
    }
}
