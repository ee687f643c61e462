// Stand-in for the Uno utility libraries: Option and Option<T>, a value that is either Some(value) or None.
using System;
using System.Collections.Generic;

namespace Uno
{
	public enum OptionType
	{
		None,
		Some,
	}

	/// <summary>A value that may be missing; the untyped base that feeds and mutators pass around.</summary>
	public abstract class Option
	{
		protected Option(OptionType type)
		{
			Type = type;
		}

		public OptionType Type { get; }

		public static Option<T> Some<T>(T value) => Option<T>.Some(value);

		public static Option<T> None<T>() => Option<T>.None();

		public bool MatchSome() => Type == OptionType.Some;

		public bool MatchNone() => Type == OptionType.None;

		public bool MatchSome(out object value)
		{
			value = Type == OptionType.Some ? GetValue() : null;
			return Type == OptionType.Some;
		}

		protected abstract object GetValue();
	}

	public sealed class Option<T> : Option, IEquatable<Option<T>>
	{
		private static readonly Option<T> _none = new Option<T>(OptionType.None, default(T));

		private readonly T _value;

		private Option(OptionType type, T value)
			: base(type)
		{
			_value = value;
		}

		public static Option<T> Some(T value) => new Option<T>(OptionType.Some, value);

		public static Option<T> None() => _none;

		public bool MatchSome(out T value)
		{
			value = _value;
			return Type == OptionType.Some;
		}

		public T SomeOrDefault(T defaultValue = default(T)) => Type == OptionType.Some ? _value : defaultValue;

		public TResult Match<TResult>(Func<T, TResult> some, Func<TResult> none) => Type == OptionType.Some ? some(_value) : none();

		protected override object GetValue() => _value;

		public bool Equals(Option<T> other) =>
			other is not null
			&& other.Type == Type
			&& (Type == OptionType.None || EqualityComparer<T>.Default.Equals(_value, other._value));

		public override bool Equals(object obj) => Equals(obj as Option<T>);

		public override int GetHashCode() => Type == OptionType.None ? 0 : (_value?.GetHashCode() ?? 1);

		public override string ToString() => Type == OptionType.Some ? $"Some({_value})" : "None";

		public static implicit operator Option<T>(T value) => Some(value);

		/// <summary>Reads the value; None gives default(T).</summary>
		public static explicit operator T(Option<T> option) => option is null ? default(T) : option.SomeOrDefault();
	}
}
