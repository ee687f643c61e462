/*
 * Relays a source's values and errors, and when the source completes having given none, subscribes
 * the same observer to a fallback that is built only then.
 */
using System;
using System.Reactive.Linq;

namespace velneNex.Umbrella.Extensions
{
	internal static class WhenEmptyExtensions
	{
		/// <summary>
		/// The source, or, when it completes without any value, the fallback.
		/// </summary>
		public static IObservable<T> WhenEmpty<T>(this IObservable<T> source, Func<IObservable<T>> fallback)
			=> Observable.Create<T>(observer =>
			{
				var isEmpty = true;
				// Serial, so that setting the fallback's subscription disposes the finished
				// source's, and disposing the result reaches whichever one is current.
				var subscription = new System.Reactive.Disposables.SerialDisposable();
				subscription.Disposable = source.Subscribe(
					value =>
					{
						isEmpty = false;
						observer.OnNext(value);
					},
					observer.OnError,
					() =>
					{
						if (isEmpty)
						{
							subscription.Disposable = fallback().Subscribe(observer);
						}
						else
						{
							observer.OnCompleted();
						}
					});
				return subscription;
			});
	}
}
