using System;
using System.Collections.Generic;
using System.Reactive.Concurrency;
using System.Reactive.Disposables;
using System.Threading;
using System.Threading.Tasks;

namespace velneNex.Umbrella.Concurrency
{
	/// <summary>
	/// An event loop shared by schedulers of different priorities: the lower the priority value,
	/// the sooner the work runs.
	/// </summary>
	public interface IPriorityEventLoopScheduler : IDisposable
	{
		/// <summary>
		/// A scheduler whose work is queued on this loop at <paramref name="priority"/>.
		/// </summary>
		IScheduler CreatePriorityScheduler(int priority);
	}

	/// <summary>
	/// An event loop run by a set of tasks that take the queued work by priority (lowest value
	/// first, then in the order it was queued). Timed work is queued when it is due.
	/// </summary>
	public class TaskPriorityEventLoopScheduler : IPriorityEventLoopScheduler
	{
		private readonly object _gate = new object();
		private readonly SortedDictionary<int, Queue<WorkItem>> _queues = new SortedDictionary<int, Queue<WorkItem>>();
		private readonly CancellationTokenSource _stop = new CancellationTokenSource();
		private readonly Builder _options;
		private int _runnersStarted;
		private bool _isDisposed;

		public TaskPriorityEventLoopScheduler(Func<Builder, Builder> configure)
		{
			_options = configure(new Builder());
		}

		public IScheduler CreatePriorityScheduler(int priority) => new PriorityScheduler(this, priority);

		private void Enqueue(WorkItem item)
		{
			lock (_gate)
			{
				if (_isDisposed)
				{
					return;
				}
				if (!_queues.TryGetValue(item.Priority, out var queue))
				{
					_queues[item.Priority] = queue = new Queue<WorkItem>();
				}
				queue.Enqueue(item);
				Monitor.Pulse(_gate);
			}

			if (Interlocked.Exchange(ref _runnersStarted, 1) == 0)
			{
				for (var i = 0; i < Math.Max((ushort)1, _options.Parallelism); i++)
				{
					var runner = _options.Factory(_stop.Token, Run);
					if (runner.Status == TaskStatus.Created)
					{
						runner.Start();
					}
				}
			}
		}

		private void Run()
		{
			while (TryTake(out var item))
			{
				try
				{
					item.Run();
				}
				catch (Exception error) when (_options.OnError != null)
				{
					_options.OnError(error);
				}

				if (_options.IsYieldingEnabled)
				{
					Thread.Yield();
				}
			}
		}

		/// <summary>
		/// Waits for work; false once the loop is disposed.
		/// </summary>
		private bool TryTake(out WorkItem item)
		{
			lock (_gate)
			{
				while (!_isDisposed)
				{
					foreach (var queue in _queues.Values)
					{
						if (queue.Count > 0)
						{
							item = queue.Dequeue();
							return true;
						}
					}
					Monitor.Wait(_gate);
				}
			}

			item = null;
			return false;
		}

		public void Dispose()
		{
			lock (_gate)
			{
				_isDisposed = true;
				_queues.Clear();
				Monitor.PulseAll(_gate);
			}
			_stop.Cancel();
		}

		/// <summary>
		/// The options of the loop.
		/// </summary>
		public class Builder
		{
			internal Func<CancellationToken, Action, Task> Factory { get; private set; } = (ct, action) => new Task(action, ct, TaskCreationOptions.LongRunning);
			internal Action<Exception> OnError { get; private set; }
			internal bool IsYieldingEnabled { get; private set; }
			internal ushort Parallelism { get; private set; } = 1;
			internal int MaxPriorityWithoutContext { get; private set; } = int.MaxValue;

			/// <summary>
			/// Makes the tasks that run the loop; a task that is not started yet is started by the loop.
			/// </summary>
			public Builder TaskFactory(Func<CancellationToken, Action, Task> factory)
			{
				Factory = factory;
				return this;
			}

			/// <summary>
			/// Receives the exceptions thrown by the work; without it they end the runner that ran the work.
			/// </summary>
			public Builder ErrorAction(Action<Exception> onError)
			{
				OnError = onError;
				return this;
			}

			/// <summary>
			/// Whether a runner gives up its thread's time slice after each work item.
			/// </summary>
			public Builder RunnerYieldingEnabled(bool isEnabled)
			{
				IsYieldingEnabled = isEnabled;
				return this;
			}

			/// <summary>
			/// The number of tasks that run the loop.
			/// </summary>
			public Builder DegreeOfParallelism(ushort degree)
			{
				Parallelism = degree;
				return this;
			}

			/// <summary>
			/// Work of a priority value up to this one runs without the execution context (async
			/// locals...) of the code that scheduled it; work of a higher value runs within it.
			/// </summary>
			public Builder MaxPriorityWithoutContextFlowing(int priority)
			{
				MaxPriorityWithoutContext = priority;
				return this;
			}
		}

		private class WorkItem
		{
			private readonly Action _action;
			private readonly ExecutionContext _context;

			public WorkItem(int priority, Action action, bool flowContext)
			{
				Priority = priority;
				_action = action;
				_context = flowContext ? ExecutionContext.Capture() : null;
			}

			public int Priority { get; }

			public void Run()
			{
				if (_context == null)
				{
					_action();
				}
				else
				{
					ExecutionContext.Run(_context, a => ((Action)a)(), _action);
				}
			}
		}

		private class PriorityScheduler : LocalScheduler
		{
			private readonly TaskPriorityEventLoopScheduler _loop;
			private readonly int _priority;

			public PriorityScheduler(TaskPriorityEventLoopScheduler loop, int priority)
			{
				_loop = loop;
				_priority = priority;
			}

			public override IDisposable Schedule<TState>(TState state, TimeSpan dueTime, Func<IScheduler, TState, IDisposable> action)
			{
				var work = new SingleAssignmentDisposable();
				var cancel = new BooleanDisposable();
				var flowContext = _priority > _loop._options.MaxPriorityWithoutContext;

				var item = new WorkItem(_priority, () =>
				{
					if (!cancel.IsDisposed)
					{
						work.Disposable = action(this, state);
					}
				}, flowContext);

				var delay = Scheduler.Normalize(dueTime);
				if (delay == TimeSpan.Zero)
				{
					_loop.Enqueue(item);
					return new CompositeDisposable(cancel, work);
				}

				var timer = new CancellationTokenSource();
				Task.Delay(delay, timer.Token).ContinueWith(_ => _loop.Enqueue(item), TaskContinuationOptions.OnlyOnRanToCompletion);
				return new CompositeDisposable(cancel, work, Disposable.Create(timer.Cancel));
			}
		}
	}
}
