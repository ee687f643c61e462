using System;
using System.Collections.Generic;
using System.Reactive.Concurrency;
using System.Reactive.Disposables;

namespace velneNex.Umbrella.Concurrency
{
	/// <summary>
	/// Gathers the work scheduled to run now and runs it in one pass on the inner scheduler (e.g.
	/// one dispatcher turn for many view updates). Work scheduled while a pass runs joins that pass.
	/// Timed work goes straight to the inner scheduler.
	/// </summary>
	public class BatchScheduler : IScheduler
	{
		private readonly object _gate = new object();
		private readonly IScheduler _inner;
		private Queue<Action> _queue = new Queue<Action>();
		private bool _isPassScheduled;

		public BatchScheduler(IScheduler inner)
		{
			_inner = inner ?? throw new ArgumentNullException(nameof(inner));
		}

		public DateTimeOffset Now => _inner.Now;

		public IDisposable Schedule<TState>(TState state, Func<IScheduler, TState, IDisposable> action)
		{
			var work = new SingleAssignmentDisposable();
			var cancel = new BooleanDisposable();
			var schedulePass = false;

			lock (_gate)
			{
				_queue.Enqueue(() =>
				{
					if (!cancel.IsDisposed)
					{
						work.Disposable = action(this, state);
					}
				});

				if (!_isPassScheduled)
				{
					_isPassScheduled = true;
					schedulePass = true;
				}
			}

			if (schedulePass)
			{
				_inner.Schedule(RunPass);
			}

			return new CompositeDisposable(cancel, work);
		}

		public IDisposable Schedule<TState>(TState state, TimeSpan dueTime, Func<IScheduler, TState, IDisposable> action)
			=> _inner.Schedule(state, dueTime, (_, s) => action(this, s));

		public IDisposable Schedule<TState>(TState state, DateTimeOffset dueTime, Func<IScheduler, TState, IDisposable> action)
			=> _inner.Schedule(state, dueTime, (_, s) => action(this, s));

		private void RunPass()
		{
			while (true)
			{
				Queue<Action> batch;
				lock (_gate)
				{
					if (_queue.Count == 0)
					{
						_isPassScheduled = false;
						return;
					}
					batch = _queue;
					_queue = new Queue<Action>();
				}

				try
				{
					while (batch.Count > 0)
					{
						batch.Dequeue()();
					}
				}
				catch
				{
					// The failed pass ends here; what is left of it runs in a new pass.
					lock (_gate)
					{
						while (_queue.Count > 0)
						{
							batch.Enqueue(_queue.Dequeue());
						}
						_queue = batch;
						if (_queue.Count > 0)
						{
							_inner.Schedule(RunPass);
						}
						else
						{
							_isPassScheduled = false;
						}
					}
					throw;
				}
			}
		}
	}
}
