using System;
using System.Reactive.Linq;

namespace velneNex.Umbrella.Extensions
{
	public static class AsyncValueObservableExtensions
	{
		/// <summary>
		/// The observable as an async value: its first value only, then completion.
		/// </summary>
		public static IObservable<T> AsAsyncValue<T>(this IObservable<T> source)
		{
			return source.Take(1);
		}
	}
}
