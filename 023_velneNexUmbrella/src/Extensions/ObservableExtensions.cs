using System;
using System.Reactive;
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
	}
}
