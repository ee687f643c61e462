/*
 * Holds one lesson progression record, with a type, an Id and a text Version, as an immutable
 * object that can only be given values through a nested Builder. The Builder keeps per-property
 * overrides on top of an original instance and returns either the original itself or a new object
 * from ToImmutable, or wraps the result in an Uno Option. Implicit conversions move between the
 * object, its Builder and an Option of it. Full equality compares all three properties ordinally,
 * while key equality and both hash codes rest on Id alone and are cached.
 */
#pragma warning disable 612
#pragma warning disable 1591

#nullable enable

using Uno;
using Uno.Extensions;
using Uno.UI.DataBinding;
using System;

namespace LearnEnglish.Client
{
	[global::Windows.UI.Xaml.Data.BindableAttribute]
	[global::Uno.GeneratedImmutableAttribute]
	[global::Uno.ImmutableAttribute]
	[global::Uno.GeneratedEqualityAttribute]
	[global::Uno.ImmutableBuilderAttribute(typeof(global::LearnEnglish.Client.LessonProgressionData.Builder))]
	public class LessonProgressionData
		: global::System.IEquatable<LessonProgressionData>
		, global::Uno.Equality.IKeyEquatable<LessonProgressionData>
		, global::Uno.Equality.IKeyEquatable
	{
		/// <summary>
		/// Instance with all three properties null; it backs builders created without an original
		/// or with a null one.
		/// </summary>
		public static readonly global::LearnEnglish.Client.LessonProgressionData Default = new LessonProgressionData();

		/// <summary>
		/// Returned by ToOptionImmutable whenever the builder is flagged none.
		/// </summary>
		public static readonly global::Uno.Option<global::LearnEnglish.Client.LessonProgressionData> None = global::Uno.Option.None<global::LearnEnglish.Client.LessonProgressionData>();

		/// <summary>
		/// Serialized under the name "type" instead of the property name, per the Uno serialization
		/// attribute; the Builder property carries the same attribute.
		/// </summary>
		[global::Uno.Serialization.SerializationPropertyAttribute("type")]
		public string? ProgressionType { get; }

		/// <summary>
		/// The only property read by KeyEquals, GetKeyHashCode and GetHashCode.
		/// </summary>
		[global::Uno.EqualityKeyAttribute(global::Uno.Equality.KeyEqualityMode.Auto)]
		public string? Id { get; }

		/// <summary>
		/// Unlike the other records here, Version is text, so it is compared ordinally and a null
		/// Version differs from an empty one.
		/// </summary>
		public string? Version { get; }

		/// <summary>
		/// Used only for Default, leaving every property null.
		/// </summary>
		protected LessonProgressionData()
		{
		}

		/// <summary>
		/// Takes each value through the builder's getters, so a property the builder never overrode
		/// keeps the original's value.
		/// </summary>
		public LessonProgressionData(global::LearnEnglish.Client.LessonProgressionData.Builder builder)
		{
			if(builder is null) throw new global::System.ArgumentNullException("builder");
			this.ProgressionType = builder.ProgressionType;
			this.Id = builder.Id;
			this.Version = builder.Version;
		}

		/// <summary>
		/// Creates a <see cref="global::LearnEnglish.Client.LessonProgressionData.Builder" /> from the current instance
		/// </summary>
		public static implicit operator global::LearnEnglish.Client.LessonProgressionData.Builder(global::LearnEnglish.Client.LessonProgressionData original)
			=> new global::LearnEnglish.Client.LessonProgressionData.Builder(original);

		/// <summary>
		/// Creates the immutable object from a builder
		/// </summary>
		public static implicit operator global::LearnEnglish.Client.LessonProgressionData(global::LearnEnglish.Client.LessonProgressionData.Builder builder)
			=> builder.ToImmutable();

		/// <summary>
		/// Backs == and !=: same reference or two nulls is equal, exactly one null is unequal,
		/// otherwise InnerEquals decides.
		/// </summary>
		public static bool Equals(
			global::LearnEnglish.Client.LessonProgressionData? a,
			global::LearnEnglish.Client.LessonProgressionData? b)
		{
			if (ReferenceEquals(a, b))
			{
				return true;
			}

			if (a is null)
			{
				return b is null;
			}

			return b is not null
				&& a.InnerEquals(b);
		}

		public bool Equals(global::LearnEnglish.Client.LessonProgressionData? other)
		{
			if (ReferenceEquals(this, other))
			{
				return true;
			}

			if (other is null)
			{
				return false;
			}

			return InnerEquals(other);
		}

		/// <summary>
		/// A non-LessonProgressionData argument turns into null through as, giving false.
		/// </summary>
		public override bool Equals(object? other)
			=> Equals(other as global::LearnEnglish.Client.LessonProgressionData);

		/// <summary>
		/// Matching hashes are required first; because the hash depends on Id only, a mismatch
		/// proves the Ids differ and ends the check early. Each property is then compared
		/// ordinally, case-sensitively.
		/// </summary>
		private bool InnerEquals(global::LearnEnglish.Client.LessonProgressionData other)
		{
			if (other.GetHashCode() != GetHashCode())
			{
				return false;
			}

			if (!global::System.StringComparer.Ordinal.Equals(ProgressionType, other.ProgressionType))
			{
				return false;
			}

			if (!global::System.StringComparer.Ordinal.Equals(Id, other.Id))
			{
				return false;
			}

			if (!global::System.StringComparer.Ordinal.Equals(Version, other.Version))
			{
				return false;
			}

			return true;
		}

		public static bool operator==(
			global::LearnEnglish.Client.LessonProgressionData? a,
			global::LearnEnglish.Client.LessonProgressionData? b)
			=> Equals(a, b);

		public static bool operator!=(
			global::LearnEnglish.Client.LessonProgressionData? a,
			global::LearnEnglish.Client.LessonProgressionData? b)
			=> !Equals(a, b);

		/// <summary>
		/// Computed once on demand; the object cannot change afterwards, so the stored value stays
		/// right.
		/// </summary>
		int? _computedHashCode;
		public override int GetHashCode()
			=> _computedHashCode ??= (int)ComputeHashCode();

		/// <summary>
		/// Begins at 104729 and, if Id is non-null, XORs in the ordinal hash of Id multiplied by
		/// 223469 with wrap-around allowed; a null Id always gives 104729, and ProgressionType and
		/// Version never contribute.
		/// </summary>
		private int ComputeHashCode()
		{
			unchecked
			{
				const int initial = 104729;
				var hash = initial;

				if (Id is not null)
				{
					hash = (global::System.StringComparer.Ordinal.GetHashCode(Id) * 223469) ^ hash;
				}

				return hash;
			}
		}
		/// <summary>
		/// Compares by Id only, so records that differ in type or Version still match as the same
		/// record.
		/// </summary>
		public bool KeyEquals(object other)
			=> KeyEquals(other as global::LearnEnglish.Client.LessonProgressionData);

		public bool KeyEquals(global::LearnEnglish.Client.LessonProgressionData other)
		{
			if (ReferenceEquals(this, other))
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
		/// Hash-first reject, then ordinal Id comparison; two null Ids are key-equal.
		/// </summary>
		private bool InnerKeyEquals(global::LearnEnglish.Client.LessonProgressionData other)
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

		/// <summary>
		/// Uses the same formula as ComputeHashCode but its own cache field.
		/// </summary>
		int? _computedKeyHashCode;
		public int GetKeyHashCode()
			=> _computedKeyHashCode ??= (int)ComputeKeyHashCode();

		private int ComputeKeyHashCode()
		{
			unchecked
			{
				const int initial = 104729;
				var hash = initial;

				if (Id is not null)
				{
					hash = (global::System.StringComparer.Ordinal.GetHashCode(Id) * 223469) ^ hash;
				}

				return hash;
			}
		}

		/// <summary>
		/// Edits a copy of a LessonProgressionData without touching it: overrides live in private
		/// fields with set flags, and reads fall back to the original.
		/// </summary>
		public class Builder : global::Uno.IImmutableBuilder<global::LearnEnglish.Client.LessonProgressionData>
		{
			/// <summary>
			/// Turned on by the first setter call that stores a differing value and never turned
			/// off.
			/// </summary>
			protected bool _isDirty;
			/// <summary>
			/// Guaranteed non-null by both constructors.
			/// </summary>
			protected readonly global::LearnEnglish.Client.LessonProgressionData _original;
			/// <summary>
			/// Cleared on every setter call, so ToImmutable reflects the latest edits.
			/// </summary>
			protected global::LearnEnglish.Client.LessonProgressionData? _cachedResult;
			/// <summary>
			/// Only FromOption sets this, for an empty Option; a setter storing a differing value
			/// clears it.
			/// </summary>
			private bool _isNone;

			public Builder(global::LearnEnglish.Client.LessonProgressionData original)
			{
				_original = original ?? LessonProgressionData.Default;
			}

			public Builder()
			{
				_original = LessonProgressionData.Default;
			}

			private string? _ProgressionType;
			private bool _isProgressionTypeSet;

			[global::Uno.Serialization.SerializationPropertyAttribute("type")]
			public string? ProgressionType
			{
				get => _isProgressionTypeSet ? this._ProgressionType : _original.ProgressionType;
				set
				{
					// Assigning the original's own value removes any override instead of recording
					// one, so the getter reads the original again; a differing value is recorded
					// and marks the builder dirty and not none.
					var original = _original.ProgressionType;

					if (global::System.Collections.Generic.EqualityComparer<string?>.Default.Equals(original, value))
					{
						this._isProgressionTypeSet = false;
						this._ProgressionType = default;
					}
					else
					{
						this._isProgressionTypeSet = true;
						this._ProgressionType = value;
						this._isDirty = true;
						this._isNone = false;
					}

					this._cachedResult = null;
				}
			}
			private string? _Id;
			private bool _isIdSet;

			public string? Id
			{
				get => _isIdSet ? this._Id : _original.Id;
				set
				{
					var original = _original.Id;

					if (global::System.Collections.Generic.EqualityComparer<string?>.Default.Equals(original, value))
					{
						this._isIdSet = false;
						this._Id = default;
					}
					else
					{
						this._isIdSet = true;
						this._Id = value;
						this._isDirty = true;
						this._isNone = false;
					}

					this._cachedResult = null;
				}
			}
			private string? _Version;
			private bool _isVersionSet;

			public string? Version
			{
				get => _isVersionSet ? this._Version : _original.Version;
				set
				{
					// E.g. original Version "1": setting "2" records an override; setting "1"
					// again removes it, yet the builder stays dirty.
					var original = _original.Version;

					if (global::System.Collections.Generic.EqualityComparer<string?>.Default.Equals(original, value))
					{
						this._isVersionSet = false;
						this._Version = default;
					}
					else
					{
						this._isVersionSet = true;
						this._Version = value;
						this._isDirty = true;
						this._isNone = false;
					}

					this._cachedResult = null;
				}
			}

			/// <summary>
			/// Returns the cache if present; otherwise a dirty builder builds a new object and
			/// keeps it only when it differs from the original by full equality, and all other
			/// paths return and cache the original instance. A builder whose edits were all undone
			/// therefore returns the original.
			/// </summary>
			public global::LearnEnglish.Client.LessonProgressionData ToImmutable()
			{
				if (this._cachedResult is not null)
				{
					return this._cachedResult;
				}

				if (_isDirty)
				{
					var result = new LessonProgressionData(this);

					if (!object.Equals(result, _original))
					{
						return this._cachedResult = result;
					}
				}

				return this._cachedResult = _original;
			}

			/// <summary>
			/// Sets the value of <see cref="ProgressionType" />
			/// </summary>
			public global::LearnEnglish.Client.LessonProgressionData.Builder WithProgressionType(string? value)
			{
				ProgressionType = value;
				return this;
			}

			/// <summary>
			/// Sets the value of <see cref="ProgressionType" />
			/// </summary>
			public global::LearnEnglish.Client.LessonProgressionData.Builder WithProgressionType(global::System.Func<string?, string?> valueSelector)
			{
				// The selector receives the effective current value, override or original, and its
				// result passes through the setter's comparison with the original.
				ProgressionType = valueSelector.Invoke(this.ProgressionType);
				return this;
			}

			/// <summary>
			/// Sets the value of <see cref="Id" />
			/// </summary>
			public global::LearnEnglish.Client.LessonProgressionData.Builder WithId(string? value)
			{
				Id = value;
				return this;
			}

			/// <summary>
			/// Sets the value of <see cref="Id" />
			/// </summary>
			public global::LearnEnglish.Client.LessonProgressionData.Builder WithId(global::System.Func<string?, string?> valueSelector)
			{
				Id = valueSelector.Invoke(this.Id);
				return this;
			}

			/// <summary>
			/// Sets the value of <see cref="Version" />
			/// </summary>
			public global::LearnEnglish.Client.LessonProgressionData.Builder WithVersion(string? value)
			{
				Version = value;
				return this;
			}

			/// <summary>
			/// Sets the value of <see cref="Version" />
			/// </summary>
			public global::LearnEnglish.Client.LessonProgressionData.Builder WithVersion(global::System.Func<string?, string?> valueSelector)
			{
				Version = valueSelector.Invoke(this.Version);
				return this;
			}

			/// <summary>
			/// Creates a <see cref="global::LearnEnglish.Client.LessonProgressionData.Builder" /> from the provided <see cref="global::Uno.Option{TValue}" />.
			/// If the option contains a value, a builder based on that value is created. Otherwise, a builder is created in an empty state (<see cref="global::Uno.IImmutableBuilder.IsNone"/>)
			/// </summary>
			public static global::LearnEnglish.Client.LessonProgressionData.Builder FromOption(global::Uno.Option<global::LearnEnglish.Client.LessonProgressionData> original)
				=> original.MatchSome(out var value)
					? new global::LearnEnglish.Client.LessonProgressionData.Builder(value)
					: new global::LearnEnglish.Client.LessonProgressionData.Builder() { _isNone = true };

			/// <summary>
			/// Creates an option that contains the immutable value, if one exists
			/// </summary>
			/// <returns><see cref="global::Uno.Option.None{TValue}" /> when the builder does not:<br />- have values<br />- is explicitly empty (<see cref="global::Uno.IImmutableBuilder.IsNone"/>)</returns>
			public global::Uno.Option<global::LearnEnglish.Client.LessonProgressionData> ToOptionImmutable()
				=> _isNone
					? LessonProgressionData.None
					: Uno.Option.Some(ToImmutable());

			/// <summary>
			/// Converts an Option into a Builder; an empty Option gives a builder over Default that
			/// is flagged none.
			/// </summary>
			public static implicit operator global::LearnEnglish.Client.LessonProgressionData.Builder(global::Uno.Option<global::LearnEnglish.Client.LessonProgressionData> original)
				=> FromOption(original);

			/// <summary>
			/// Gives None until a setter stores a value differing from Default, and Some of
			/// ToImmutable afterwards.
			/// </summary>
			public static implicit operator global::Uno.Option<global::LearnEnglish.Client.LessonProgressionData>(global::LearnEnglish.Client.LessonProgressionData.Builder builder)
				=> builder.ToOptionImmutable();
		}
	}
}
