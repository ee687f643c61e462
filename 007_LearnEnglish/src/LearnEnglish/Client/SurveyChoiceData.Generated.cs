/*
 * Holds one survey choice, with an Id, an integer Version, a Value and a Label, as an immutable
 * object whose values come only from a nested Builder. The Builder overlays per-property overrides
 * on an original instance, and ToImmutable returns either that original or a new object built from
 * the overrides; ToOptionImmutable wraps the result in an Uno Option, or gives None for a builder
 * made from an empty Option. Implicit conversions link the object, its Builder and Options of it.
 * Full equality compares all four properties, while key equality and both hash codes depend only
 * on Id and are cached after first use.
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
	[global::Uno.ImmutableBuilderAttribute(typeof(global::LearnEnglish.Client.SurveyChoiceData.Builder))]
	public class SurveyChoiceData
		: global::System.IEquatable<SurveyChoiceData>
		, global::Uno.Equality.IKeyEquatable<SurveyChoiceData>
		, global::Uno.Equality.IKeyEquatable
	{
		/// <summary>
		/// Instance with null strings and Version 0, used as the base when a builder has no
		/// original.
		/// </summary>
		public static readonly global::LearnEnglish.Client.SurveyChoiceData Default = new SurveyChoiceData();

		/// <summary>
		/// The empty Option handed back by ToOptionImmutable for a builder still flagged none.
		/// </summary>
		public static readonly global::Uno.Option<global::LearnEnglish.Client.SurveyChoiceData> None = global::Uno.Option.None<global::LearnEnglish.Client.SurveyChoiceData>();

		/// <summary>
		/// Id alone drives KeyEquals and both hash codes.
		/// </summary>
		[global::Uno.EqualityKeyAttribute(global::Uno.Equality.KeyEqualityMode.Auto)]
		public string? Id { get; }

		public int Version { get; }

		/// <summary>
		/// Value and Label are separate strings, each compared ordinally in InnerEquals, so choices
		/// that differ only in case are unequal.
		/// </summary>
		public string? Value { get; }

		public string? Label { get; }

		/// <summary>
		/// Used only to create Default; every property stays at its type default.
		/// </summary>
		protected SurveyChoiceData()
		{
		}

		/// <summary>
		/// Pulls each value through the builder's getters, which return the override when one was
		/// set and the original's value otherwise.
		/// </summary>
		public SurveyChoiceData(global::LearnEnglish.Client.SurveyChoiceData.Builder builder)
		{
			if(builder is null) throw new global::System.ArgumentNullException("builder");
			this.Id = builder.Id;
			this.Version = builder.Version;
			this.Value = builder.Value;
			this.Label = builder.Label;
		}

		/// <summary>
		/// Creates a <see cref="global::LearnEnglish.Client.SurveyChoiceData.Builder" /> from the current instance
		/// </summary>
		public static implicit operator global::LearnEnglish.Client.SurveyChoiceData.Builder(global::LearnEnglish.Client.SurveyChoiceData original)
			=> new global::LearnEnglish.Client.SurveyChoiceData.Builder(original);

		/// <summary>
		/// Creates the immutable object from a builder
		/// </summary>
		public static implicit operator global::LearnEnglish.Client.SurveyChoiceData(global::LearnEnglish.Client.SurveyChoiceData.Builder builder)
			=> builder.ToImmutable();

		/// <summary>
		/// Called by == and !=: same reference or two nulls is equal, a single null is unequal,
		/// otherwise InnerEquals compares the fields.
		/// </summary>
		public static bool Equals(
			global::LearnEnglish.Client.SurveyChoiceData? a,
			global::LearnEnglish.Client.SurveyChoiceData? b)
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

		public bool Equals(global::LearnEnglish.Client.SurveyChoiceData? other)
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
		/// An argument of another type becomes null through as, so the result is false.
		/// </summary>
		public override bool Equals(object? other)
			=> Equals(other as global::LearnEnglish.Client.SurveyChoiceData);

		/// <summary>
		/// Cheap reject on the cached hashes first, valid because both hashes come from Id alone.
		/// Then Id, Version, Value and Label are compared, strings ordinally.
		/// </summary>
		private bool InnerEquals(global::LearnEnglish.Client.SurveyChoiceData other)
		{
			if (other.GetHashCode() != GetHashCode())
			{
				return false;
			}

			if (!global::System.StringComparer.Ordinal.Equals(Id, other.Id))
			{
				return false;
			}

			if (Version != other.Version)
			{
				return false;
			}

			if (!global::System.StringComparer.Ordinal.Equals(Value, other.Value))
			{
				return false;
			}

			if (!global::System.StringComparer.Ordinal.Equals(Label, other.Label))
			{
				return false;
			}

			return true;
		}

		public static bool operator==(
			global::LearnEnglish.Client.SurveyChoiceData? a,
			global::LearnEnglish.Client.SurveyChoiceData? b)
			=> Equals(a, b);

		public static bool operator!=(
			global::LearnEnglish.Client.SurveyChoiceData? a,
			global::LearnEnglish.Client.SurveyChoiceData? b)
			=> !Equals(a, b);

		/// <summary>
		/// Computed on the first call and reused, which is correct because the properties are
		/// get-only and fixed at construction.
		/// </summary>
		int? _computedHashCode;
		public override int GetHashCode()
			=> _computedHashCode ??= (int)ComputeHashCode();

		/// <summary>
		/// Starts from 104729 and, only for a non-null Id, XORs in the ordinal hash of Id times
		/// 223469 with overflow wrapping; e.g. a choice with a null Id always hashes to 104729,
		/// whatever its Value or Label.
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
		/// Treats two choices as the same entry when their Ids match ordinally, ignoring Version,
		/// Value and Label.
		/// </summary>
		public bool KeyEquals(object other)
			=> KeyEquals(other as global::LearnEnglish.Client.SurveyChoiceData);

		public bool KeyEquals(global::LearnEnglish.Client.SurveyChoiceData other)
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
		/// Hash comparison first, then ordinal Id; two null Ids are key-equal.
		/// </summary>
		private bool InnerKeyEquals(global::LearnEnglish.Client.SurveyChoiceData other)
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
		/// Separate cache from _computedHashCode, though the formula is the same.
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
		/// Mutable view over an immutable SurveyChoiceData: each property pairs a private override
		/// with a flag, and reads fall back to the original until a differing value is stored.
		/// </summary>
		public class Builder : global::Uno.IImmutableBuilder<global::LearnEnglish.Client.SurveyChoiceData>
		{
			/// <summary>
			/// Records that at least one differing value was stored; undoing that value does not
			/// reset it.
			/// </summary>
			protected bool _isDirty;
			/// <summary>
			/// Non-null in both constructors thanks to the fallback to Default.
			/// </summary>
			protected readonly global::LearnEnglish.Client.SurveyChoiceData _original;
			/// <summary>
			/// Reset by every setter so the next ToImmutable sees the current edits.
			/// </summary>
			protected global::LearnEnglish.Client.SurveyChoiceData? _cachedResult;
			/// <summary>
			/// Set only by FromOption for an empty Option, and cleared once a differing value is
			/// stored.
			/// </summary>
			private bool _isNone;

			public Builder(global::LearnEnglish.Client.SurveyChoiceData original)
			{
				_original = original ?? SurveyChoiceData.Default;
			}

			public Builder()
			{
				_original = SurveyChoiceData.Default;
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
			private int _Version;
			private bool _isVersionSet;

			public int Version
			{
				get => _isVersionSet ? this._Version : _original.Version;
				set
				{
					// A value equal to the original clears the override, so the getter goes back
					// to the original; any other value is stored, marking the builder dirty and
					// not none. E.g. original Version 2: set 4 stores it, set 2 clears it,
					// _isDirty stays true.
					var original = _original.Version;

					if (global::System.Collections.Generic.EqualityComparer<int>.Default.Equals(original, value))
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
			private string? _Value;
			private bool _isValueSet;

			public string? Value
			{
				get => _isValueSet ? this._Value : _original.Value;
				set
				{
					var original = _original.Value;

					if (global::System.Collections.Generic.EqualityComparer<string?>.Default.Equals(original, value))
					{
						this._isValueSet = false;
						this._Value = default;
					}
					else
					{
						this._isValueSet = true;
						this._Value = value;
						this._isDirty = true;
						this._isNone = false;
					}

					this._cachedResult = null;
				}
			}
			private string? _Label;
			private bool _isLabelSet;

			public string? Label
			{
				get => _isLabelSet ? this._Label : _original.Label;
				set
				{
					var original = _original.Label;

					if (global::System.Collections.Generic.EqualityComparer<string?>.Default.Equals(original, value))
					{
						this._isLabelSet = false;
						this._Label = default;
					}
					else
					{
						this._isLabelSet = true;
						this._Label = value;
						this._isDirty = true;
						this._isNone = false;
					}

					this._cachedResult = null;
				}
			}

			/// <summary>
			/// Returns the cached object if any. A dirty builder builds a new object and keeps it
			/// only when it differs from the original; otherwise the original instance itself is
			/// returned and cached. E.g. WithLabel("Yes") then WithLabel of the original label
			/// gives back the original.
			/// </summary>
			public global::LearnEnglish.Client.SurveyChoiceData ToImmutable()
			{
				if (this._cachedResult is not null)
				{
					return this._cachedResult;
				}

				if (_isDirty)
				{
					var result = new SurveyChoiceData(this);

					if (!object.Equals(result, _original))
					{
						return this._cachedResult = result;
					}
				}

				return this._cachedResult = _original;
			}

			/// <summary>
			/// Sets the value of <see cref="Id" />
			/// </summary>
			public global::LearnEnglish.Client.SurveyChoiceData.Builder WithId(string? value)
			{
				Id = value;
				return this;
			}

			/// <summary>
			/// Sets the value of <see cref="Id" />
			/// </summary>
			public global::LearnEnglish.Client.SurveyChoiceData.Builder WithId(global::System.Func<string?, string?> valueSelector)
			{
				// The selector gets the effective current value, override or original, and its
				// result then passes through the normal setter comparison.
				Id = valueSelector.Invoke(this.Id);
				return this;
			}

			/// <summary>
			/// Sets the value of <see cref="Version" />
			/// </summary>
			public global::LearnEnglish.Client.SurveyChoiceData.Builder WithVersion(int value)
			{
				Version = value;
				return this;
			}

			/// <summary>
			/// Sets the value of <see cref="Version" />
			/// </summary>
			public global::LearnEnglish.Client.SurveyChoiceData.Builder WithVersion(global::System.Func<int, int> valueSelector)
			{
				Version = valueSelector.Invoke(this.Version);
				return this;
			}

			/// <summary>
			/// Sets the value of <see cref="Value" />
			/// </summary>
			public global::LearnEnglish.Client.SurveyChoiceData.Builder WithValue(string? value)
			{
				Value = value;
				return this;
			}

			/// <summary>
			/// Sets the value of <see cref="Value" />
			/// </summary>
			public global::LearnEnglish.Client.SurveyChoiceData.Builder WithValue(global::System.Func<string?, string?> valueSelector)
			{
				Value = valueSelector.Invoke(this.Value);
				return this;
			}

			/// <summary>
			/// Sets the value of <see cref="Label" />
			/// </summary>
			public global::LearnEnglish.Client.SurveyChoiceData.Builder WithLabel(string? value)
			{
				Label = value;
				return this;
			}

			/// <summary>
			/// Sets the value of <see cref="Label" />
			/// </summary>
			public global::LearnEnglish.Client.SurveyChoiceData.Builder WithLabel(global::System.Func<string?, string?> valueSelector)
			{
				Label = valueSelector.Invoke(this.Label);
				return this;
			}

			/// <summary>
			/// Creates a <see cref="global::LearnEnglish.Client.SurveyChoiceData.Builder" /> from the provided <see cref="global::Uno.Option{TValue}" />.
			/// If the option contains a value, a builder based on that value is created. Otherwise, a builder is created in an empty state (<see cref="global::Uno.IImmutableBuilder.IsNone"/>)
			/// </summary>
			public static global::LearnEnglish.Client.SurveyChoiceData.Builder FromOption(global::Uno.Option<global::LearnEnglish.Client.SurveyChoiceData> original)
				=> original.MatchSome(out var value)
					? new global::LearnEnglish.Client.SurveyChoiceData.Builder(value)
					: new global::LearnEnglish.Client.SurveyChoiceData.Builder() { _isNone = true };

			/// <summary>
			/// Creates an option that contains the immutable value, if one exists
			/// </summary>
			/// <returns><see cref="global::Uno.Option.None{TValue}" /> when the builder does not:<br />- have values<br />- is explicitly empty (<see cref="global::Uno.IImmutableBuilder.IsNone"/>)</returns>
			public global::Uno.Option<global::LearnEnglish.Client.SurveyChoiceData> ToOptionImmutable()
				=> _isNone
					? SurveyChoiceData.None
					: Uno.Option.Some(ToImmutable());

			/// <summary>
			/// Turns an Option into a Builder; an empty Option gives a builder over Default flagged
			/// none.
			/// </summary>
			public static implicit operator global::LearnEnglish.Client.SurveyChoiceData.Builder(global::Uno.Option<global::LearnEnglish.Client.SurveyChoiceData> original)
				=> FromOption(original);

			/// <summary>
			/// Produces None while still flagged none, otherwise Some of ToImmutable; e.g. a none
			/// builder that gets WithValue("a") yields Some.
			/// </summary>
			public static implicit operator global::Uno.Option<global::LearnEnglish.Client.SurveyChoiceData>(global::LearnEnglish.Client.SurveyChoiceData.Builder builder)
				=> builder.ToOptionImmutable();
		}
	}
}
