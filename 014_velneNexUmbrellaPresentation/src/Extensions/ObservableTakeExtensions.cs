using System;
using System.Reactive.Linq;

namespace velneNex.Umbrella.Extensions
{
	public static class ObservableTakeExtensions
	{
		/// <summary>
		/// Like TakeWhile, but the first value failing the predicate is emitted too before completing.
		/// </summary>
		public static IObservable<T> TakeWhileWithLast<T>(this IObservable<T> source, Func<T, bool> predicate)
			=> Observable.Create<T>(observer => source.Subscribe(
				value =>
				{
					bool goOn;
					try
					{
						goOn = predicate(value);
					}
					catch (Exception error)
					{
						observer.OnError(error);
						return;
					}

					observer.OnNext(value);
					if (!goOn)
					{
						observer.OnCompleted();
					}
				},
				observer.OnError,
				observer.OnCompleted));
	}
}
