using System;
using System.Reactive;
using System.Reactive.Concurrency;
using System.Reactive.Linq;
using System.Reactive.Subjects;
using Umbrella.Legacy.Cache.Abstractions;
using Uno;

namespace velneNex.Umbrella
{
	public static class AsyncValue
	{
		/// <summary>
		/// Runs the action now on the scheduler; every observer, before or after, gets its end (or its
		/// error).
		/// </summary>
		public static IAsyncValue<Unit> DeferredStart(Action action, IScheduler scheduler)
		{
			var result = new AsyncSubject<Unit>();
			scheduler.Schedule(() =>
			{
				try
				{
					action();
					result.OnNext(Unit.Default);
					result.OnCompleted();
				}
				catch (Exception error)
				{
					result.OnError(error);
				}
			});
			return new AsyncValueObservable<Unit>(result);
		}

		/// <summary>
		/// Each subscription runs the task on the first scheduler, and gives its value on the second.
		/// Unsubscribing cancels the task.
		/// </summary>
		public static IAsyncValue<T> FromTask<T>(FuncAsync<T> task, IScheduler subscribeScheduler, IScheduler observeScheduler)
			=> new AsyncValueObservable<T>(Observable
				.FromAsync(ct => task(ct), subscribeScheduler)
				.ObserveOn(observeScheduler));

		public static IAsyncValue<T> Return<T>(T value, IScheduler scheduler)
			=> new AsyncValueObservable<T>(Observable.Return(value, scheduler));

		private sealed class AsyncValueObservable<T> : IAsyncValue<T>
		{
			private readonly IObservable<T> _source;

			public AsyncValueObservable(IObservable<T> source)
			{
				_source = source;
			}

			public IDisposable Subscribe(IObserver<T> observer) => _source.Subscribe(observer);
		}
	}
}
