// Stand-in for the Uno utility libraries: the small object, string, sequence, exception and delegate helpers of Uno.Extensions
// that the parts call.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;

namespace Uno.Extensions
{
	public static class ObjectExtensions
	{
		/// <summary>Runs the action on the instance and gives the instance back (for initializer-like chains).</summary>
		public static T Apply<T>(this T instance, Action<T> action)
		{
			action(instance);
			return instance;
		}

		/// <summary>The selector's result, or <paramref name="defaultValue"/> when the instance is null.</summary>
		public static TResult SelectOrDefault<T, TResult>(this T instance, Func<T, TResult> selector, TResult defaultValue = default(TResult)) =>
			instance == null ? defaultValue : selector(instance);

		/// <summary>Runs the action when the instance is not null.</summary>
		public static void Maybe<T>(this T instance, Action<T> action)
		{
			if (instance != null)
			{
				action(instance);
			}
		}

		/// <summary>Runs the action when the instance is a <typeparamref name="TTarget"/>.</summary>
		public static void Maybe<TTarget>(this object instance, Action<TTarget> action)
		{
			if (instance is TTarget target)
			{
				action(target);
			}
		}

		public static EqualityExtensionPoint<T> Equality<T>(this T instance) => new EqualityExtensionPoint<T>(instance);

		/// <summary>The value formatted with the invariant culture (enum names, invariant numbers).</summary>
		public static string ToStringInvariant<T>(this T value) =>
			value is IFormattable formattable ? formattable.ToString(null, CultureInfo.InvariantCulture) : value?.ToString();
	}

	public readonly struct EqualityExtensionPoint<T>
	{
		private readonly T _instance;

		public EqualityExtensionPoint(T instance)
		{
			_instance = instance;
		}

		/// <summary>True when the other object is a <typeparamref name="T"/> whose selected fields equal this instance's, one by one.</summary>
		public bool Equal(object other, Func<T, object[]> fields)
		{
			if (ReferenceEquals(_instance, other))
			{
				return true;
			}
			if (!(other is T typed) || _instance == null)
			{
				return false;
			}
			return fields(_instance).SequenceEqual(fields(typed));
		}
	}

	public static class StringExtensions
	{
		public static string InvariantCultureFormat(this string format, params object[] args) => string.Format(CultureInfo.InvariantCulture, format, args);

		public static string InvariantFormat(this string format, params object[] args) => string.Format(CultureInfo.InvariantCulture, format, args);

		public static string CurrentCultureFormat(this string format, params object[] args) => string.Format(CultureInfo.CurrentCulture, format, args);

		public static bool HasValue(this string value) => !string.IsNullOrEmpty(value);

		public static bool IsNullOrEmpty(this string value) => string.IsNullOrEmpty(value);

		/// <summary>True when the string holds something other than white space.</summary>
		public static bool HasValueTrimmed(this string value) => !string.IsNullOrWhiteSpace(value);

		/// <summary>Ordinal equality that accepts null on either side (two nulls are equal).</summary>
		public static bool SafeEquals(this string value, string other) => string.Equals(value, other, StringComparison.Ordinal);

		/// <summary>The string escaped as a URI data component (RFC 3986: a space becomes %20).</summary>
		public static string EscapeDataString(this string value) => Uri.EscapeDataString(value);

		public static string JoinBy(this IEnumerable<string> values, string separator) => string.Join(separator, values);
	}

	public static class EnumerableExtensions
	{
		/// <summary>The sequence, or an empty one for null.</summary>
		public static IEnumerable<T> Safe<T>(this IEnumerable<T> source) => source ?? Enumerable.Empty<T>();

		public static void ForEach<T>(this IEnumerable<T> source, Action<T> action)
		{
			foreach (var item in source)
			{
				action(item);
			}
		}

		public static bool None<T>(this IEnumerable<T> source) => !source.Any();

		public static bool None<T>(this IEnumerable<T> source, Func<T, bool> predicate) => !source.Any(predicate);

		public static bool None(this IEnumerable source) => !source.GetEnumerator().MoveNext();

		/// <summary>The position of the first item equal to <paramref name="item"/> (default equality), or -1.</summary>
		public static int IndexOf<T>(this IEnumerable<T> source, T item)
		{
			var comparer = EqualityComparer<T>.Default;
			var index = 0;
			foreach (var current in source)
			{
				if (comparer.Equals(current, item))
				{
					return index;
				}
				index++;
			}
			return -1;
		}

		/// <summary>True when every item is true (so also for an empty sequence).</summary>
		public static bool AllTrue(this IEnumerable<bool> source) => source.All(value => value);

		/// <summary>The sequence without its null items.</summary>
		public static IEnumerable<T> Trim<T>(this IEnumerable<T> source)
			where T : class =>
			source.Where(item => item != null);

		/// <summary>Removes every item that matches the predicate; gives the number removed.</summary>
		public static int Remove<T>(this ICollection<T> collection, Func<T, bool> predicate)
		{
			var removed = collection.Where(predicate).ToList();
			foreach (var item in removed)
			{
				collection.Remove(item);
			}
			return removed.Count;
		}
	}

	public static class ExceptionExtensions
	{
		/// <summary>True when the exception, one of its inner exceptions or of an aggregate's exceptions is a <typeparamref name="T"/>.</summary>
		public static bool IsOrContainsExceptionType<T>(this Exception exception)
			where T : Exception
		{
			switch (exception)
			{
				case null:
					return false;
				case T _:
					return true;
				case AggregateException aggregate:
					return aggregate.InnerExceptions.Any(e => e.IsOrContainsExceptionType<T>());
				default:
					return exception.InnerException.IsOrContainsExceptionType<T>();
			}
		}
	}

	public static class DisposableExtensions
	{
		/// <summary>Disposes every item of the sequence (nulls skipped).</summary>
		public static void DisposeAll(this IEnumerable<IDisposable> disposables)
		{
			foreach (var disposable in disposables.ToArray())
			{
				disposable?.Dispose();
			}
		}

		/// <summary>Disposes the instance when it is disposable; false when it was not, or when disposing threw.</summary>
		public static bool TryDispose(this object instance)
		{
			if (instance is IDisposable disposable)
			{
				try
				{
					disposable.Dispose();
					return true;
				}
				catch (Exception)
				{
					return false;
				}
			}
			return false;
		}

		/// <summary>Adds the item to the collection; disposing the result removes it again (which disposes it).</summary>
		public static IDisposable DisposableAdd<T>(this ICollection<IDisposable> collection, T item)
			where T : IDisposable
		{
			collection.Add(item);
			return Disposables.Disposable.Create(() => collection.Remove(item));
		}
	}

	public static class StreamExtensions
	{
		/// <summary>The rest of the stream, read to its end.</summary>
		public static byte[] ReadBytes(this Stream stream)
		{
			if (stream is MemoryStream memory && memory.Position == 0)
			{
				return memory.ToArray();
			}
			using (var copy = new MemoryStream())
			{
				stream.CopyTo(copy);
				return copy.ToArray();
			}
		}

		/// <summary>A copy of the rest of the stream in memory, positioned at its start (readable after the source is closed).</summary>
		public static MemoryStream ToMemoryStream(this Stream stream)
		{
			var copy = new MemoryStream();
			stream.CopyTo(copy);
			copy.Position = 0;
			return copy;
		}
	}

	public static class DelegateExtensions
	{
		/// <summary>A function that calls <paramref name="source"/> once and gives that first result to every call.</summary>
		public static Func<T> AsMemoized<T>(this Func<T> source)
		{
			var lazy = new Lazy<T>(source, LazyThreadSafetyMode.ExecutionAndPublication);
			return () => lazy.Value;
		}

		/// <summary>An asynchronous function started once (with the first caller's token); every call awaits that same task.</summary>
		public static FuncAsync<T> AsMemoized<T>(this FuncAsync<T> source)
		{
			Task<T> task = null;
			var gate = new object();
			return ct =>
			{
				lock (gate)
				{
					if (task == null || task.IsFaulted || task.IsCanceled)
					{
						task = source(ct);
					}
					return task;
				}
			};
		}
	}

	public static class WeakReferenceExtensions
	{
		/// <summary>The referenced object, or null once it was collected.</summary>
		public static T GetTarget<T>(this WeakReference<T> reference)
			where T : class =>
			reference != null && reference.TryGetTarget(out var target) ? target : null;
	}
}
