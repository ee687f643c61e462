using System;
using System.Reactive;
using System.Reactive.Concurrency;
using System.Reactive.Disposables;
using System.Reactive.Linq;

namespace velneNex.Umbrella.Extensions
{
	/// <summary>
	/// Operators on observable sequences.
	/// </summary>
	public static class ObservableExtensions
	{
		public static IObservable<bool> WhereTrue(this IObservable<bool> source) => source.Where(value => value);

		public static IObservable<bool> WhereFalse(this IObservable<bool> source) => source.Where(value => !value);

		public static IObservable<Unit> SelectUnit<T>(this IObservable<T> source) => source.Select(_ => Unit.Default);

		/// <summary>
		/// Drops the null values.
		/// </summary>
		public static IObservable<T> Trim<T>(this IObservable<T> source) where T : class => source.Where(value => value != null);
	
		/// <summary>
		/// The sequence, preceded by <paramref name="value"/> (given on <paramref name="scheduler"/>) unless the source
		/// gives a value first. The source is subscribed at once, so no value of a hot source is lost meanwhile.
		/// </summary>
		public static IObservable<T> TryStartWith<T>(this IObservable<T> source, T value, IScheduler scheduler)
			=> Observable.Create<T>(observer =>
			{
				var gate = new object();
				var started = false;
				var subscription = source.Subscribe(
					item =>
					{
						lock (gate)
						{
							started = true;
							observer.OnNext(item);
						}
					},
					observer.OnError,
					observer.OnCompleted);
				var initial = scheduler.Schedule(() =>
				{
					lock (gate)
					{
						if (!started)
						{
							started = true;
							observer.OnNext(value);
						}
					}
				});
				return new CompositeDisposable(initial, subscription);
			});
	}
}
