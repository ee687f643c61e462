using System;
using System.Reactive;
using System.Reactive.Concurrency;
using System.Reactive.Linq;
using System.Reactive.Subjects;
using System.Threading;
using System.Threading.Tasks;
using velneNex.Umbrella.Observables;

namespace velneNex.Umbrella.Extensions
{
	/// <summary>
	/// Operators that run async work for the values of an observable sequence.
	/// </summary>
	public static class AsyncObservableExtensions
	{
		/// <summary>
		/// Runs the selector for each value; a new value cancels the run started for the previous one, whose result is
		/// then dropped.
		/// </summary>
		public static IObservable<TResult> SelectManyDisposePrevious<TSource, TResult>(
			this IObservable<TSource> source,
			Func<TSource, CancellationToken, Task<TResult>> selector,
			IScheduler scheduler = null)
			=> source
				.Select(value => scheduler == null
					? Observable.FromAsync(ct => selector(value, ct))
					: Observable.FromAsync(ct => selector(value, ct), scheduler))
				.Switch();

		/// <summary>
		/// Runs the action for each value; a new value cancels the run started for the previous one.
		/// </summary>
		public static IObservable<Unit> SelectManyDisposePrevious<TSource>(
			this IObservable<TSource> source,
			Func<TSource, CancellationToken, Task> selector,
			IScheduler scheduler = null)
			=> source.SelectManyDisposePrevious(
				async (value, ct) =>
				{
					await selector(value, ct);
					return Unit.Default;
				},
				scheduler);

		/// <summary>
		/// Shares one subscription to the source (once connected) and replays its last value to each new subscriber on
		/// the given scheduler.
		/// </summary>
		public static IConnectableObservable<T> ReplayOne<T>(this IObservable<T> source, IScheduler scheduler)
			=> source.Multicast(new ReplayOneSubject<T>(scheduler));
	}
}
