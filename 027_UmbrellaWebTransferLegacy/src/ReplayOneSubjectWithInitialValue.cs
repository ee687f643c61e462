using System;
using System.Reactive.Concurrency;
using System.Reactive.Subjects;
using System.Threading;
using Uno;

namespace velneNex.Umbrella.Observables
{
	/// <summary>
	/// Replays its latest value to each observer. The first observer starts the computation of the
	/// initial value on the scheduler; a value pushed before it ends wins over it.
	/// </summary>
	internal sealed class ReplayOneSubjectWithInitialValue<T> : ISubject<T>
	{
		private readonly ReplayOneSubject<T> _inner;
		private readonly IScheduler _scheduler;
		private readonly FuncAsync<T> _initialValue;
		private int _isStarted;
		private int _hasValue;

		public ReplayOneSubjectWithInitialValue(IScheduler scheduler, FuncAsync<T> initialValue)
		{
			_inner = new ReplayOneSubject<T>(scheduler);
			_scheduler = scheduler;
			_initialValue = initialValue;
		}

		public IDisposable Subscribe(IObserver<T> observer)
		{
			if (Interlocked.Exchange(ref _isStarted, 1) == 0)
			{
				_scheduler.ScheduleAsync(async (_, ct) =>
				{
					try
					{
						var value = await _initialValue(ct);
						if (Interlocked.Exchange(ref _hasValue, 1) == 0)
						{
							_inner.OnNext(value);
						}
					}
					catch (Exception error)
					{
						_inner.OnError(error);
					}
				});
			}
			return _inner.Subscribe(observer);
		}

		public void OnNext(T value)
		{
			Interlocked.Exchange(ref _hasValue, 1);
			_inner.OnNext(value);
		}

		public void OnError(Exception error) => _inner.OnError(error);

		public void OnCompleted() => _inner.OnCompleted();
	}
}
