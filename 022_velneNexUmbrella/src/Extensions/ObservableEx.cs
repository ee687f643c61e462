using System;
using System.Reactive;
using System.Reactive.Disposables;
using System.Reactive.Linq;
using System.Threading;
using System.Threading.Tasks;

namespace velneNex.Umbrella
{
	public static class ObservableEx
	{
		/// <summary>
		/// Runs the task on subscription; disposing the subscription cancels it.
		/// </summary>
		public static IObservable<Unit> FromAsync(Func<CancellationToken, Task> action)
			=> Observable.FromAsync(action);

		/// <summary>
		/// Projects each value to an observable and merges them; with skipWhileRunning, a value that
		/// arrives while the previous projection has not completed is dropped.
		/// </summary>
		public static IObservable<TResult> SkipWhileSelectMany<TSource, TResult>(this IObservable<TSource> source, Func<TSource, IObservable<TResult>> selector, bool skipWhileRunning)
			=> Observable.Create<TResult>(observer =>
			{
				var running = 0;
				var inners = new CompositeDisposable();
				var outer = source.Subscribe(
					value =>
					{
						if (Interlocked.Increment(ref running) > 1 && skipWhileRunning)
						{
							Interlocked.Decrement(ref running);
							return;
						}

						var inner = new SingleAssignmentDisposable();
						inners.Add(inner);
						inner.Disposable = Observable.Defer(() => selector(value)).Subscribe(
							observer.OnNext,
							observer.OnError,
							() =>
							{
								inners.Remove(inner);
								Interlocked.Decrement(ref running);
							});
					},
					observer.OnError,
					observer.OnCompleted);

				return new CompositeDisposable(outer, inners);
			});
	}
}
