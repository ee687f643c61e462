// Stand-in for the Uno utility libraries: argument checks written as `value.Validation().NotNull(nameof(value))`.
using System;

namespace Uno.Extensions
{
	public static class ValidationExtensions
	{
		public static ValidationExtensionPoint<T> Validation<T>(this T value) => new ValidationExtensionPoint<T>(value);

		/// <summary>Gives the value back; null throws <see cref="ArgumentNullException"/> naming the parameter.</summary>
		public static T NotNull<T>(this ValidationExtensionPoint<T> validation, string paramName)
		{
			if (validation.Value == null)
			{
				throw new ArgumentNullException(paramName);
			}
			return validation.Value;
		}
	}

	public readonly struct ValidationExtensionPoint<T>
	{
		public ValidationExtensionPoint(T value)
		{
			Value = value;
		}

		public T Value { get; }
	}
}
