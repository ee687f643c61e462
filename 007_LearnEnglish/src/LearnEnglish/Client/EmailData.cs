/*
 * Defines an immutable record carrying one email string, serialized under the name "email", with
 * value and key equality and a nested Builder for edited copies. The single Email property is also
 * the equality key, so full and key equality agree and both cached hashes hold the same number.
 * Edits go through the Builder, which reads unset values from its original record. In ToImmutable
 * it returns that original when the edited Email ends up equal to it. An empty Uno Option maps to
 * a builder marked None, and back to None until Email is changed.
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
	public class EmailData : global::System.IEquatable<global::LearnEnglish.Client.EmailData>, global::Uno.Equality.IKeyEquatable<global::LearnEnglish.Client.EmailData>, global::Uno.Equality.IKeyEquatable
	{
		/// <summary>
		/// Record with a null Email, made by the protected constructor and used as the original for
		/// builders that are given none.
		/// </summary>
		public static readonly global::LearnEnglish.Client.EmailData Default = new global::LearnEnglish.Client.EmailData();
		public static readonly global::Uno.Option<global::LearnEnglish.Client.EmailData> None = global::Uno.Option.None<global::LearnEnglish.Client.EmailData>();
		private int? _computedHashCode;
		private int? _computedKeyHashCode;

		[global::Umbrella.Web.Serialization.SerializationProperty("email")]
		[global::Uno.EqualityKey(global::Uno.Equality.KeyEqualityMode.Auto)]
		public global::System.String Email { get; }

		protected EmailData()
		{
		}

		public EmailData(Builder builder)
		{
			if (builder == null)
			{
				throw new global::System.ArgumentNullException("builder");
			}

			// Takes the builder's effective Email: its override when set, otherwise the original
			// record's.
			Email = builder.Email;
		}

		public static implicit operator global::LearnEnglish.Client.EmailData.Builder(global::LearnEnglish.Client.EmailData original)
		{
			return new global::LearnEnglish.Client.EmailData.Builder(original);
		}

		public static implicit operator global::LearnEnglish.Client.EmailData(global::LearnEnglish.Client.EmailData.Builder builder)
		{
			return builder.ToImmutable();
		}

		public static bool Equals(global::LearnEnglish.Client.EmailData a, global::LearnEnglish.Client.EmailData b)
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

		public bool Equals(global::LearnEnglish.Client.EmailData other)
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
			return this.Equals(other as global::LearnEnglish.Client.EmailData);
		}

		/// <summary>
		/// Email compares ordinally, so two records whose emails differ only in letter case are
		/// unequal. The hash check comes first as a fast reject that never turns away equal
		/// records.
		/// </summary>
		private bool InnerEquals(global::LearnEnglish.Client.EmailData other)
		{
			if (other.GetHashCode() != GetHashCode())
			{
				return false;
			}

			if (!global::System.StringComparer.Ordinal.Equals(Email, other.Email))
			{
				return false;
			}

			return true;
		}

		public static bool operator ==(global::LearnEnglish.Client.EmailData a, global::LearnEnglish.Client.EmailData b)
		{
			return global::LearnEnglish.Client.EmailData.Equals(a, b);
		}

		public static bool operator !=(global::LearnEnglish.Client.EmailData a, global::LearnEnglish.Client.EmailData b)
		{
			return !global::LearnEnglish.Client.EmailData.Equals(a, b);
		}

		public override int GetHashCode()
		{
			return _computedHashCode ?? (this._computedHashCode = ComputeHashCode()).Value;
		}

		/// <summary>
		/// Yields 104729 for a null Email, otherwise Ordinal.GetHashCode(Email) * 223469 ^ 104729.
		/// GetHashCode caches the result.
		/// </summary>
		private int ComputeHashCode()
		{
			var hashCode = 104729;

			if (Email != null)
			{
				hashCode = global::System.StringComparer.Ordinal.GetHashCode(Email) * 223469 ^ hashCode;
			}

			return hashCode;
		}

		public bool KeyEquals(object other)
		{
			return KeyEquals(other as global::LearnEnglish.Client.EmailData);
		}

		/// <summary>
		/// The same reference is key-equal at once and null never is. Otherwise the key hashes are
		/// compared, then the Emails.
		/// </summary>
		public bool KeyEquals(global::LearnEnglish.Client.EmailData other)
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

		private bool InnerKeyEquals(global::LearnEnglish.Client.EmailData other)
		{
			if (other.GetKeyHashCode() != GetKeyHashCode())
			{
				return false;
			}

			if (!global::System.StringComparer.Ordinal.Equals(Email, other.Email))
			{
				return false;
			}

			return true;
		}

		public int GetKeyHashCode()
		{
			// Equal in value to GetHashCode, since both hash only Email, though each has its own
			// cache field.
			return _computedKeyHashCode ?? (this._computedKeyHashCode = ComputeKeyHashCode()).Value;
		}

		private int ComputeKeyHashCode()
		{
			var hashCode = 104729;

			if (Email != null)
			{
				hashCode = global::System.StringComparer.Ordinal.GetHashCode(Email) * 223469 ^ hashCode;
			}

			return hashCode;
		}
		public class Builder : global::Uno.IImmutableBuilder<EmailData>
		{
			protected bool _isDirty;
			protected readonly global::LearnEnglish.Client.EmailData _original;
			protected global::LearnEnglish.Client.EmailData _cachedResult;
			private global::System.String _Email;
			private bool _isEmailSet;
			/// <summary>
			/// Marks a builder made from an empty Option. It is cleared only when a setter stores
			/// an Email different from the original's.
			/// </summary>
			private bool _isNone;

			public Builder(global::LearnEnglish.Client.EmailData original)
			{
				_original = original ?? global::LearnEnglish.Client.EmailData.Default;
			}

			public Builder()
			{
				_original = global::LearnEnglish.Client.EmailData.Default;
			}

			/// <summary>
			/// Carries the same serialization name as the record's property.
			/// </summary>
			[global::Umbrella.Web.Serialization.SerializationProperty("email")]
			public global::System.String Email
			{
				get
				{
					return _isEmailSet ? _Email : _original.Email;
				}

				set
				{
					var originalValue = _original.Email;
					// EqualityComparer<string>.Default compares ordinally, matching InnerEquals,
					// so any value the record would call equal resets the override.
					if (EqualityComparer<global::System.String>.Default.Equals(originalValue, value))
					{
						_isEmailSet = false;
						_Email = default(global::System.String);
					}
					else
					{
						_isEmailSet = true;
						_Email = value;
						_isDirty = true;
						_isNone = false;
					}

					this._cachedResult = null;
				}
			}

			/// <summary>
			/// Checks the cache, then builds only when dirty, and discards the build when it equals
			/// the original. An Email that was set and then restored therefore returns the original
			/// instance.
			/// </summary>
			public global::LearnEnglish.Client.EmailData ToImmutable()
			{
				if (this._cachedResult is global::LearnEnglish.Client.EmailData cached)
				{
					return cached;
				}

				if (_isDirty)
				{
					var newInstance = new global::LearnEnglish.Client.EmailData(this);
					if (!object.Equals(newInstance, _original))
					{
						return (this._cachedResult = newInstance);
					}
				}

				return (this._cachedResult = _original);
			}

			public Builder WithEmail(global::System.String value)
			{
				this.Email = value;
				return this;
			}

			/// <summary>
			/// The selector sees the current effective Email, and its result passes through the
			/// setter's reset logic.
			/// </summary>
			public Builder WithEmail(global::System.Func<global::System.String, global::System.String> valueSelector)
			{
				this.Email = valueSelector(this.Email);
				return this;
			}

			public static Builder FromOption(Uno.Option<global::LearnEnglish.Client.EmailData> original)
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
			/// Setting Email to null on an empty-Option builder keeps it None, because Default's
			/// Email is null and the setter treats null as unchanged.
			/// </summary>
			public Uno.Option<global::LearnEnglish.Client.EmailData> ToOptionImmutable()
			{
				return _isNone ? global::LearnEnglish.Client.EmailData.None : global::Uno.Option.Some(this.ToImmutable());
			}

			public static implicit operator Builder(global::Uno.Option<global::LearnEnglish.Client.EmailData> original) => FromOption(original);

			public static implicit operator global::Uno.Option<global::LearnEnglish.Client.EmailData>(Builder builder) => builder.ToOptionImmutable();
		}
	}
}
