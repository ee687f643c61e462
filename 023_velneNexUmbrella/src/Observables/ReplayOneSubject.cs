using System;
using System.Collections.Immutable;
using System.Reactive.Concurrency;
using System.Reactive.Disposables;
using System.Reactive.Subjects;

namespace velneNex.Umbrella.Observables
{
	/// <summary>
	/// A subject that keeps its last value and sends it to each new observer before the values
	/// that follow. Completion and errors are kept too: a late observer gets the kept value (unless
	/// the <see cref="ReplayOneSubjectMode"/> flushes it) and then the terminal notification.
	/// </summary>
	public class ReplayOneSubject<T> : ISubject<T>, IDisposable
	{
		private readonly object _gate = new object();
		private readonly IScheduler _scheduler;
		private readonly ReplayOneSubjectMode _mode;

		private ImmutableList<Subscription> _observers = ImmutableList<Subscription>.Empty;
		private bool _hasValue;
		private T _value;
		private bool _isStopped;
		private Exception _error;
		private bool _isDisposed;

		public ReplayOneSubject(IScheduler scheduler, ReplayOneSubjectMode mode = ReplayOneSubjectMode.Default)
		{
			_scheduler = scheduler ?? throw new ArgumentNullException(nameof(scheduler));
			_mode = mode;
		}

		/// <summary>
		/// Starts with <paramref name="initialValue"/> as the kept value.
		/// </summary>
		public ReplayOneSubject(IScheduler scheduler, T initialValue, ReplayOneSubjectMode mode = ReplayOneSubjectMode.Default)
			: this(scheduler, mode)
		{
			_hasValue = true;
			_value = initialValue;
		}

		public void OnNext(T value)
		{
			ImmutableList<Subscription> observers;
			lock (_gate)
			{
				if (_isStopped || _isDisposed)
				{
					return;
				}
				_hasValue = true;
				_value = value;
				observers = _observers;
			}

			foreach (var observer in observers)
			{
				observer.OnNext(value);
			}
		}

		public void OnError(Exception error)
		{
			if (error == null)
			{
				throw new ArgumentNullException(nameof(error));
			}

			// Error notifications always reach every observer, whatever the mode.
			Stop(error, ReplayOneSubjectMode.FlushValueOnError)?.ForEach(o => o.OnError(error));
		}

		public void OnCompleted()
		{
			Stop(null, ReplayOneSubjectMode.FlushValueOnCompleted)?.ForEach(o => o.OnCompleted());
		}

		private ImmutableList<Subscription> Stop(Exception error, ReplayOneSubjectMode flushFlag)
		{
			lock (_gate)
			{
				if (_isStopped || _isDisposed)
				{
					return null;
				}
				_isStopped = true;
				_error = error;
				if (_mode.HasFlag(flushFlag))
				{
					_hasValue = false;
					_value = default(T);
				}

				var observers = _observers;
				_observers = ImmutableList<Subscription>.Empty;
				return observers;
			}
		}

		public IDisposable Subscribe(IObserver<T> observer)
		{
			if (observer == null)
			{
				throw new ArgumentNullException(nameof(observer));
			}

			Subscription subscription;
			bool hasValue, isStopped;
			T value;
			Exception error;
			lock (_gate)
			{
				if (_isDisposed)
				{
					throw new ObjectDisposedException(GetType().Name);
				}

				hasValue = _hasValue;
				value = _value;
				isStopped = _isStopped;
				error = _error;

				subscription = new Subscription(this, observer);
				if (hasValue && !isStopped)
				{
					subscription.SetPendingValue(value);
				}
				if (!isStopped)
				{
					_observers = _observers.Add(subscription);
				}
			}

			if (isStopped)
			{
				// The subject is over: replay what is kept, then the terminal notification.
				if (hasValue)
				{
					observer.OnNext(value);
				}
				if (error != null)
				{
					observer.OnError(error);
				}
				else
				{
					observer.OnCompleted();
				}
				return Disposable.Empty;
			}

			if (hasValue)
			{
				if (_mode.HasFlag(ReplayOneSubjectMode.ReplayOldItemOnScheduler))
				{
					subscription.ScheduledReplay = _scheduler.Schedule(subscription.Replay);
				}
				else
				{
					subscription.Replay();
				}
			}

			return subscription;
		}

		private void Remove(Subscription subscription)
		{
			lock (_gate)
			{
				_observers = _observers.Remove(subscription);
			}
		}

		public void Dispose()
		{
			lock (_gate)
			{
				_isDisposed = true;
				_observers = ImmutableList<Subscription>.Empty;
				_hasValue = false;
				_value = default(T);
				_error = null;
			}
		}

		/// <summary>
		/// One observer; its notifications are sent one at a time, and a replay still waiting on
		/// the scheduler is dropped once a newer value was sent, or sent before a terminal notification.
		/// </summary>
		private class Subscription : IObserver<T>, IDisposable
		{
			private readonly object _gate = new object();
			private readonly ReplayOneSubject<T> _owner;
			private IObserver<T> _observer;
			private T _pendingValue;

			public Subscription(ReplayOneSubject<T> owner, IObserver<T> observer)
			{
				_owner = owner;
				_observer = observer;
			}

			private bool IsReplayPending { get; set; }

			public IDisposable ScheduledReplay { get; set; }

			public void SetPendingValue(T value)
			{
				_pendingValue = value;
				IsReplayPending = true;
			}

			public void Replay()
			{
				lock (_gate)
				{
					SendPending();
				}
			}

			private void SendPending()
			{
				if (IsReplayPending)
				{
					IsReplayPending = false;
					var value = _pendingValue;
					_pendingValue = default(T);
					_observer?.OnNext(value);
				}
			}

			public void OnNext(T value)
			{
				lock (_gate)
				{
					IsReplayPending = false;
					_pendingValue = default(T);
					_observer?.OnNext(value);
				}
			}

			public void OnError(Exception error)
			{
				lock (_gate)
				{
					SendPending();
					_observer?.OnError(error);
				}
			}

			public void OnCompleted()
			{
				lock (_gate)
				{
					SendPending();
					_observer?.OnCompleted();
				}
			}

			public void Dispose()
			{
				_observer = null;
				ScheduledReplay?.Dispose();
				_owner.Remove(this);
			}
		}
	}
}
