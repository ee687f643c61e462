using System;
using System.Collections.Generic;
using System.Reactive.Concurrency;
using System.Reactive.Disposables;
using System.Reactive.Linq;
using Microsoft.Extensions.Logging;
using Uno.Logging;

namespace velneNex.Umbrella.Extensions
{
	public static class ObservableStartExtensions
	{
		/// <summary>
		/// Emits the value read on the scheduler first, then the source's values; values the source
		/// sends before that read are held and passed on right after it.
		/// </summary>
		public static IObservable<T> StartWith<T>(this IObservable<T> source, Func<T> valueFactory, IScheduler scheduler)
			=> Observable.Create<T>(observer =>
			{
				var gate = new object();
				var started = false;
				var held = new List<T>();

				var subscription = source.Subscribe(
					value =>
					{
						lock (gate)
						{
							if (!started)
							{
								held.Add(value);
								return;
							}
						}
						observer.OnNext(value);
					},
					observer.OnError,
					observer.OnCompleted);

				var start = scheduler.Schedule(() =>
				{
					T first;
					try
					{
						first = valueFactory();
					}
					catch (Exception error)
					{
						observer.OnError(error);
						return;
					}

					observer.OnNext(first);
					lock (gate)
					{
						held.ForEach(observer.OnNext);
						held.Clear();
						started = true;
					}
				});

				return new CompositeDisposable(start, subscription);
			});

		/// <summary>
		/// Logs each value at debug level, prefixed with the name.
		/// </summary>
		public static IObservable<T> LogDebug<T>(this IObservable<T> source, ILogger logger, string name)
			=> source.Do(
				value => logger.Debug($"{name}: {value}"),
				error => logger.Debug($"{name} failed: {error.Message}"),
				() => logger.Debug($"{name} completed"));
	}
}
