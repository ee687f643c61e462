// Stand-in for the Uno utility libraries: Option and Option<T>, a value that is either Some(value) or None.
using System;
using System.Collections.Generic;

namespace Uno
{
	/// <summary>A value that may be missing; the untyped base that feeds and mutators pass around.</summary>
	public abstract class Option
	{
		private protected Option(bool hasValue)
		{
			HasValue = hasValue;
		}

		private protected bool HasValue { get; }

		public static Option<T> Some<T>(T value) => Option<T>.Some(value);

		public static Option<T> None<T>() => Option<T>.None();

		public bool MatchSome() => HasValue;

		public bool MatchNone() => !HasValue;

		public bool MatchSome(out object value)
		{
			value = HasValue ? GetValue() : null;
			return HasValue;
		}

		private protected abstract object GetValue();
	}

	public sealed class Option<T> : Option, IEquatable<Option<T>>
	{
		private static readonly Option<T> _none = new Option<T>(false, default(T));

		private readonly T _value;

		private Option(bool hasValue, T value)
			: base(hasValue)
		{
			_value = value;
		}

		/// <summary>Some, even for a null value.</summary>
		public static Option<T> Some(T value) => new Option<T>(true, value);

		public static Option<T> None() => _none;

		public bool MatchSome(out T value)
		{
			value = _value;
			return HasValue;
		}

		public T SomeOrDefault(T defaultValue = default(T)) => HasValue ? _value : defaultValue;

		/// <summary>Some of the selected value when this is Some; None otherwise.</summary>
		public Option<TResult> Map<TResult>(Func<T, TResult> selector) => HasValue ? Option<TResult>.Some(selector(_value)) : Option<TResult>.None();

		private protected override object GetValue() => _value;

		public bool Equals(Option<T> other) =>
			other is not null
			&& other.HasValue == HasValue
			&& (!HasValue || EqualityComparer<T>.Default.Equals(_value, other._value));

		public override bool Equals(object obj) => Equals(obj as Option<T>);

		public override int GetHashCode() => HasValue ? (_value?.GetHashCode() ?? 1) : 0;

		public override string ToString() => HasValue ? $"Some({_value})" : "None";

		public static implicit operator Option<T>(T value) => Some(value);

		/// <summary>Reads the value; None gives default(T) (callers hand an Option on where the value is expected).</summary>
		public static implicit operator T(Option<T> option) => option is null ? default(T) : option.SomeOrDefault();
	}
}
