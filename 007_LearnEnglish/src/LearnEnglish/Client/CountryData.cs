/*
 * Defines an immutable record holding a single string Id, with value equality, key equality and a
 * nested Builder for making edited copies. Id is the only field and also the equality key, so full
 * and key equality give the same answers and both hashes have the same value, each cached on first
 * use. The Builder starts from an original record, or Default when none is given, and stores Id
 * only when it differs from that original. ToImmutable returns the original itself if the final Id
 * matches it. FromOption and ToOptionImmutable carry an empty Uno Option through a builder and
 * back.
 */
namespace LearnEnglish.Client
{
	using System;
	using System.Collections.Immutable;
	using System.Collections.Generic;
	using System.Runtime.CompilerServices;
	using System.Diagnostics.CodeAnalysis;
	using Uno;
	using Uno.Extensions;

	[global::Uno.GeneratedImmutable]
	[global::Uno.Immutable]
	[global::Uno.GeneratedEquality]
	[global::Uno.ImmutableBuilder(typeof(Builder))]
	public class CountryData : global::System.IEquatable<global::LearnEnglish.Client.CountryData>, global::Uno.Equality.IKeyEquatable<global::LearnEnglish.Client.CountryData>, global::Uno.Equality.IKeyEquatable
	{
		/// <summary>
		/// Shared record with a null Id, made by the protected constructor; it is the fallback
		/// original for builders.
		/// </summary>
		public static readonly global::LearnEnglish.Client.CountryData Default = new global::LearnEnglish.Client.CountryData();
		public static readonly global::Uno.Option<global::LearnEnglish.Client.CountryData> None = global::Uno.Option.None<global::LearnEnglish.Client.CountryData>();
		private int? _computedHashCode;
		private int? _computedKeyHashCode;

		[global::Uno.EqualityKey(global::Uno.Equality.KeyEqualityMode.Auto)]
		public global::System.String Id { get; }

		protected CountryData()
		{
		}

		public CountryData(Builder builder)
		{
			if (builder == null)
			{
				throw new global::System.ArgumentNullException("builder");
			}

			Id = builder.Id;
		}

		public static implicit operator global::LearnEnglish.Client.CountryData.Builder(global::LearnEnglish.Client.CountryData original)
		{
			return new global::LearnEnglish.Client.CountryData.Builder(original);
		}

		public static implicit operator global::LearnEnglish.Client.CountryData(global::LearnEnglish.Client.CountryData.Builder builder)
		{
			return builder.ToImmutable();
		}

		/// <summary>
		/// Null-safe comparison behind == and !=. Two nulls are equal, while a single null never
		/// is.
		/// </summary>
		public static bool Equals(global::LearnEnglish.Client.CountryData a, global::LearnEnglish.Client.CountryData b)
		{
			if (object.ReferenceEquals(a, b))
			{
				return true;
			}

			if (a is null)
			{
				return b is null;
			}

			return !(b is null) && a.InnerEquals(b);
		}

		public bool Equals(global::LearnEnglish.Client.CountryData other)
		{
			if (object.ReferenceEquals(this, other))
			{
				return true;
			}

			if (other is null)
			{
				return false;
			}

			return InnerEquals(other);
		}

		public override bool Equals(object other)
		{
			return this.Equals(other as global::LearnEnglish.Client.CountryData);
		}

		/// <summary>
		/// Ids compare ordinally, so "fr" and "FR" make different records. The hash check in front
		/// only speeds up the common unequal case.
		/// </summary>
		private bool InnerEquals(global::LearnEnglish.Client.CountryData other)
		{
			if (other.GetHashCode() != GetHashCode())
			{
				return false;
			}

			if (!global::System.StringComparer.Ordinal.Equals(Id, other.Id))
			{
				return false;
			}

			return true;
		}

		public static bool operator ==(global::LearnEnglish.Client.CountryData a, global::LearnEnglish.Client.CountryData b)
		{
			return global::LearnEnglish.Client.CountryData.Equals(a, b);
		}

		public static bool operator !=(global::LearnEnglish.Client.CountryData a, global::LearnEnglish.Client.CountryData b)
		{
			return !global::LearnEnglish.Client.CountryData.Equals(a, b);
		}

		public override int GetHashCode()
		{
			return _computedHashCode ?? (this._computedHashCode = ComputeHashCode()).Value;
		}

		/// <summary>
		/// A null Id leaves the seed, giving 104729. Otherwise the result is
		/// Ordinal.GetHashCode(Id) * 223469 ^ 104729.
		/// </summary>
		private int ComputeHashCode()
		{
			var hashCode = 104729;

			if (Id != null)
			{
				hashCode = global::System.StringComparer.Ordinal.GetHashCode(Id) * 223469 ^ hashCode;
			}

			return hashCode;
		}

		public bool KeyEquals(object other)
		{
			return KeyEquals(other as global::LearnEnglish.Client.CountryData);
		}

		public bool KeyEquals(global::LearnEnglish.Client.CountryData other)
		{
			if (object.ReferenceEquals(this, other))
			{
				return true;
			}

			if (other is null)
			{
				return false;
			}

			return InnerKeyEquals(other);
		}

		/// <summary>
		/// Identical to InnerEquals, because Id is both the only field and the key.
		/// </summary>
		private bool InnerKeyEquals(global::LearnEnglish.Client.CountryData other)
		{
			if (other.GetKeyHashCode() != GetKeyHashCode())
			{
				return false;
			}

			if (!global::System.StringComparer.Ordinal.Equals(Id, other.Id))
			{
				return false;
			}

			return true;
		}

		public int GetKeyHashCode()
		{
			return _computedKeyHashCode ?? (this._computedKeyHashCode = ComputeKeyHashCode()).Value;
		}

		private int ComputeKeyHashCode()
		{
			var hashCode = 104729;

			if (Id != null)
			{
				hashCode = global::System.StringComparer.Ordinal.GetHashCode(Id) * 223469 ^ hashCode;
			}

			return hashCode;
		}
		public class Builder : global::Uno.IImmutableBuilder<CountryData>
		{
			/// <summary>
			/// Set by the first setter call that changes Id, and never cleared even if Id is later
			/// set back. ToImmutable handles that case by comparing its result with the original.
			/// </summary>
			protected bool _isDirty;
			protected readonly global::LearnEnglish.Client.CountryData _original;
			protected global::LearnEnglish.Client.CountryData _cachedResult;
			private global::System.String _Id;
			private bool _isIdSet;
			private bool _isNone;

			public Builder(global::LearnEnglish.Client.CountryData original)
			{
				_original = original ?? global::LearnEnglish.Client.CountryData.Default;
			}

			public Builder()
			{
				_original = global::LearnEnglish.Client.CountryData.Default;
			}

			public global::System.String Id
			{
				get
				{
					return _isIdSet ? _Id : _original.Id;
				}

				// An Id equal to the original's, including null against a null original, clears
				// the override instead of storing it. The cached result is dropped either way.
				set
				{
					var originalValue = _original.Id;
					if (EqualityComparer<global::System.String>.Default.Equals(originalValue, value))
					{
						_isIdSet = false;
						_Id = default(global::System.String);
					}
					else
					{
						_isIdSet = true;
						_Id = value;
						_isDirty = true;
						_isNone = false;
					}

					this._cachedResult = null;
				}
			}

			/// <summary>
			/// Returns the cache when present. Otherwise it builds a record only if dirty, and
			/// keeps it only if its Id differs from the original's, so unchanged builders hand back
			/// the original instance.
			/// </summary>
			public global::LearnEnglish.Client.CountryData ToImmutable()
			{
				if (this._cachedResult is global::LearnEnglish.Client.CountryData cached)
				{
					return cached;
				}

				if (_isDirty)
				{
					var newInstance = new global::LearnEnglish.Client.CountryData(this);
					if (!object.Equals(newInstance, _original))
					{
						return (this._cachedResult = newInstance);
					}
				}

				return (this._cachedResult = _original);
			}

			public Builder WithId(global::System.String value)
			{
				this.Id = value;
				return this;
			}

			public Builder WithId(global::System.Func<global::System.String, global::System.String> valueSelector)
			{
				this.Id = valueSelector(this.Id);
				return this;
			}

			/// <summary>
			/// An empty Option gives a builder over Default that is marked None. Because Default's
			/// Id is null, only a setter that stores a non-null Id clears the mark.
			/// </summary>
			public static Builder FromOption(Uno.Option<global::LearnEnglish.Client.CountryData> original)
			{
				if (original.MatchSome(out var value))
				{
					return new Builder(value);
				}
				else
				{
					return new Builder() { _isNone = true };
				}
			}

			/// <summary>
			/// Gives None while the mark is set; otherwise it gives Some of ToImmutable's result.
			/// </summary>
			public Uno.Option<global::LearnEnglish.Client.CountryData> ToOptionImmutable()
			{
				return _isNone ? global::LearnEnglish.Client.CountryData.None : global::Uno.Option.Some(this.ToImmutable());
			}

			public static implicit operator Builder(global::Uno.Option<global::LearnEnglish.Client.CountryData> original) => FromOption(original);

			public static implicit operator global::Uno.Option<global::LearnEnglish.Client.CountryData>(Builder builder) => builder.ToOptionImmutable();
		}
	}
}
