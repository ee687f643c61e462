/*
 * Holds one credits record as an immutable object whose values can only come from a nested
 * Builder, plus a SpeakersNames text derived from the speaker list. Reads go through get-only
 * properties. Changes go through a Builder that layers per-property overrides on an original
 * instance and turns them back into an object with ToImmutable, or into an Uno Option with
 * ToOptionImmutable. Implicit conversions let a CreditsData, its Builder and an Option of it stand
 * in for one another. Full equality compares every stored property, while key equality and both
 * hash codes read Id alone and are cached after first use.
 */
#pragma warning disable 612
#pragma warning disable 1591

#nullable enable

using Uno;
using Uno.Extensions;
using Uno.UI.DataBinding;
using System;
using System.Linq;

namespace LearnEnglish.Client
{
	[global::Windows.UI.Xaml.Data.BindableAttribute]
	[global::Uno.GeneratedImmutableAttribute]
	[global::Uno.ImmutableAttribute]
	[global::Uno.GeneratedEqualityAttribute]
	[global::Uno.ImmutableBuilderAttribute(typeof(global::LearnEnglish.Client.CreditsData.Builder))]
	public class CreditsData
		: global::System.IEquatable<CreditsData>
		, global::Uno.Equality.IKeyEquatable<CreditsData>
		, global::Uno.Equality.IKeyEquatable
	{
		/// <summary>
		/// Shared instance with every property at its type default (null strings, Version 0, null
		/// Speakers); a Builder with no original, or a null one, starts from it.
		/// </summary>
		public static readonly global::LearnEnglish.Client.CreditsData Default = new CreditsData();

		/// <summary>
		/// The empty Option that ToOptionImmutable returns while a builder is flagged none, shared
		/// so no new empty Option is made per call.
		/// </summary>
		public static readonly global::Uno.Option<global::LearnEnglish.Client.CreditsData> None = global::Uno.Option.None<global::LearnEnglish.Client.CreditsData>();

		/// <summary>
		/// Id is the key: KeyEquals, GetKeyHashCode and GetHashCode read no other property.
		/// </summary>
		[global::Uno.EqualityKeyAttribute(global::Uno.Equality.KeyEqualityMode.Auto)]
		public string? Id { get; }

		public int Version { get; }

		public string? Title { get; }

		public string? Level { get; }

		/// <summary>
		/// Compared in InnerEquals through Uno's sorted read-only collection comparer rather than
		/// by reference, and may be null.
		/// </summary>
		public global::System.Collections.Immutable.ImmutableList<global::LearnEnglish.Client.SpeakerData>? Speakers { get; }

		public string? CreditsHtml { get; }

		/// <summary>
		/// Recomputed on every read from Speakers, and InnerEquals never compares it, so it cannot
		/// affect Equals or either hash.
		/// </summary>
		[global::Umbrella.Web.Serialization.SerializationIgnoreAttribute]
		[global::Uno.EqualityIgnoreAttribute]
		public string SpeakersNames
		{
			get
			{
				// With null Speakers the ?. yields null and ?? turns it into false, so a null list
				// and an empty list both fall through to the empty string.
				if (Speakers?.Any() ?? false)
				{
					// A single speaker gives just that FullName, with no comma and no "and".
					if (Speakers.Count() == 1)
					{
						return Speakers.Select(s => s.FullName).FirstOrDefault();
					}

					// All names but the last are joined with ", " and the last follows " and ";
					// e.g. Ann, Bob, Cy gives "Ann, Bob" plus "Cy", so "Ann, Bob and Cy", while
					// two speakers give "Ann and Bob".
					var others = string.Join(", ", Speakers.Select(s => s.FullName).Take(Speakers.Count() - 1));
					var last = Speakers.Select(s => s.FullName).LastOrDefault();

					return others + " and " + last;
				}

				return string.Empty;
			}
		}

		/// <summary>
		/// Used to build Default; leaves every property at its type default.
		/// </summary>
		protected CreditsData()
		{
		}

		/// <summary>
		/// Reads each value through the builder's getters, so properties the builder never overrode
		/// come from its original and the rest from its overrides.
		/// </summary>
		public CreditsData(global::LearnEnglish.Client.CreditsData.Builder builder)
		{
			if(builder is null) throw new global::System.ArgumentNullException("builder");
			this.Id = builder.Id;
			this.Version = builder.Version;
			this.Title = builder.Title;
			this.Level = builder.Level;
			this.Speakers = builder.Speakers;
			this.CreditsHtml = builder.CreditsHtml;
		}

		/// <summary>
		/// Creates a <see cref="global::LearnEnglish.Client.CreditsData.Builder" /> from the current instance
		/// </summary>
		public static implicit operator global::LearnEnglish.Client.CreditsData.Builder(global::LearnEnglish.Client.CreditsData original)
			=> new global::LearnEnglish.Client.CreditsData.Builder(original);

		/// <summary>
		/// Creates the immutable object from a builder
		/// </summary>
		public static implicit operator global::LearnEnglish.Client.CreditsData(global::LearnEnglish.Client.CreditsData.Builder builder)
			=> builder.ToImmutable();

		/// <summary>
		/// Null-tolerant comparison behind == and !=: the same reference or two nulls are equal,
		/// exactly one null is unequal, and otherwise InnerEquals decides field by field.
		/// </summary>
		public static bool Equals(
			global::LearnEnglish.Client.CreditsData? a,
			global::LearnEnglish.Client.CreditsData? b)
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

		public bool Equals(global::LearnEnglish.Client.CreditsData? other)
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
		/// Anything that is not a CreditsData becomes null through the as cast and so compares
		/// unequal.
		/// </summary>
		public override bool Equals(object? other)
			=> Equals(other as global::LearnEnglish.Client.CreditsData);

		/// <summary>
		/// Compares the cached hash codes first as a cheap reject: both depend only on Id, so
		/// differing hashes mean differing Ids and the field checks can be skipped. Strings are
		/// then compared ordinally, so case and culture differences make two objects unequal.
		/// </summary>
		private bool InnerEquals(global::LearnEnglish.Client.CreditsData other)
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

			if (!global::System.StringComparer.Ordinal.Equals(Title, other.Title))
			{
				return false;
			}

			if (!global::System.StringComparer.Ordinal.Equals(Level, other.Level))
			{
				return false;
			}

			if (!(global::Uno.Equality.SortedReadonlyCollectionEqualityComparer<global::System.Collections.Immutable.ImmutableList<global::LearnEnglish.Client.SpeakerData>, global::LearnEnglish.Client.SpeakerData>.Default.Equals(Speakers, other.Speakers)))
			{
				return false;
			}

			if (!global::System.StringComparer.Ordinal.Equals(CreditsHtml, other.CreditsHtml))
			{
				return false;
			}

			return true;
		}

		public static bool operator==(
			global::LearnEnglish.Client.CreditsData? a,
			global::LearnEnglish.Client.CreditsData? b)
			=> Equals(a, b);

		public static bool operator!=(
			global::LearnEnglish.Client.CreditsData? a,
			global::LearnEnglish.Client.CreditsData? b)
			=> !Equals(a, b);

		/// <summary>
		/// Filled on the first GetHashCode call and reused afterwards, which stays correct because
		/// no property can change after construction.
		/// </summary>
		int? _computedHashCode;
		public override int GetHashCode()
			=> _computedHashCode ??= (int)ComputeHashCode();

		/// <summary>
		/// Starts at 104729 and, only for a non-null Id, XORs in the ordinal hash of Id times
		/// 223469, letting the product wrap around; a null Id therefore always hashes to 104729,
		/// and objects equal by InnerEquals share an Id and so share a hash.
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
		/// Identity check by Id alone, ignoring Version, Title, Level, Speakers and CreditsHtml; a
		/// non-CreditsData argument becomes null and returns false.
		/// </summary>
		public bool KeyEquals(object other)
			=> KeyEquals(other as global::LearnEnglish.Client.CreditsData);

		public bool KeyEquals(global::LearnEnglish.Client.CreditsData other)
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
		/// Same hash-first reject as InnerEquals, then an ordinal Id comparison; two instances with
		/// null Ids count as key-equal.
		/// </summary>
		private bool InnerKeyEquals(global::LearnEnglish.Client.CreditsData other)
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
		/// Kept apart from _computedHashCode although ComputeKeyHashCode uses the same formula, so
		/// both hashes are equal for any given object.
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
		/// Mutable editor over an immutable original: each property keeps a private override and a
		/// flag, and reads fall back to the original until a value different from the original is
		/// assigned.
		/// </summary>
		public class Builder : global::Uno.IImmutableBuilder<global::LearnEnglish.Client.CreditsData>
		{
			/// <summary>
			/// Set once any setter stores a value differing from the original, and never cleared,
			/// even if that property is later set back.
			/// </summary>
			protected bool _isDirty;
			/// <summary>
			/// Never null, because both constructors fall back to Default.
			/// </summary>
			protected readonly global::LearnEnglish.Client.CreditsData _original;
			/// <summary>
			/// Last ToImmutable result; every setter clears it so an edit is never hidden behind an
			/// older object.
			/// </summary>
			protected global::LearnEnglish.Client.CreditsData? _cachedResult;
			/// <summary>
			/// True only for a builder made by FromOption from an empty Option, and cleared by any
			/// setter that stores a differing value.
			/// </summary>
			private bool _isNone;

			public Builder(global::LearnEnglish.Client.CreditsData original)
			{
				_original = original ?? CreditsData.Default;
			}

			public Builder()
			{
				_original = CreditsData.Default;
			}

			private string? _Id;
			private bool _isIdSet;

			public string? Id
			{
				get => _isIdSet ? this._Id : _original.Id;
				// A value equal to the original drops the override rather than storing it, so the
				// getter returns the original again; any other value is stored and marks the
				// builder dirty and not none. The cached result is discarded either way.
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
					// E.g. with original Version 3, setting 5 stores an override and marks the
					// builder dirty; setting 3 afterwards removes the override while _isDirty
					// stays true.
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
			private string? _Title;
			private bool _isTitleSet;

			public string? Title
			{
				get => _isTitleSet ? this._Title : _original.Title;
				set
				{
					var original = _original.Title;

					if (global::System.Collections.Generic.EqualityComparer<string?>.Default.Equals(original, value))
					{
						this._isTitleSet = false;
						this._Title = default;
					}
					else
					{
						this._isTitleSet = true;
						this._Title = value;
						this._isDirty = true;
						this._isNone = false;
					}

					this._cachedResult = null;
				}
			}
			private string? _Level;
			private bool _isLevelSet;

			public string? Level
			{
				get => _isLevelSet ? this._Level : _original.Level;
				set
				{
					var original = _original.Level;

					if (global::System.Collections.Generic.EqualityComparer<string?>.Default.Equals(original, value))
					{
						this._isLevelSet = false;
						this._Level = default;
					}
					else
					{
						this._isLevelSet = true;
						this._Level = value;
						this._isDirty = true;
						this._isNone = false;
					}

					this._cachedResult = null;
				}
			}
			private global::System.Collections.Immutable.ImmutableList<global::LearnEnglish.Client.SpeakerData>? _Speakers;
			private bool _isSpeakersSet;

			public global::System.Collections.Immutable.ImmutableList<global::LearnEnglish.Client.SpeakerData>? Speakers
			{
				get => _isSpeakersSet ? this._Speakers : _original.Speakers;
				set
				{
					var original = _original.Speakers;

					// This is the list type's own equality, not the item comparison InnerEquals
					// uses, so assigning another list instance with the same items still counts as
					// a change here; ToImmutable then compares by InnerEquals and may hand back
					// the original.
					if (global::System.Collections.Generic.EqualityComparer<global::System.Collections.Immutable.ImmutableList<global::LearnEnglish.Client.SpeakerData>?>.Default.Equals(original, value))
					{
						this._isSpeakersSet = false;
						this._Speakers = default;
					}
					else
					{
						this._isSpeakersSet = true;
						this._Speakers = value;
						this._isDirty = true;
						this._isNone = false;
					}

					this._cachedResult = null;
				}
			}
			private string? _CreditsHtml;
			private bool _isCreditsHtmlSet;

			public string? CreditsHtml
			{
				get => _isCreditsHtmlSet ? this._CreditsHtml : _original.CreditsHtml;
				set
				{
					var original = _original.CreditsHtml;

					if (global::System.Collections.Generic.EqualityComparer<string?>.Default.Equals(original, value))
					{
						this._isCreditsHtmlSet = false;
						this._CreditsHtml = default;
					}
					else
					{
						this._isCreditsHtmlSet = true;
						this._CreditsHtml = value;
						this._isDirty = true;
						this._isNone = false;
					}

					this._cachedResult = null;
				}
			}

			/// <summary>
			/// A cached result is returned as is. Otherwise, when dirty, a new object is built and
			/// kept only if it differs from the original by full equality; every other path returns
			/// and caches the original instance itself. E.g. WithTitle("A") followed by setting the
			/// original title again leaves _isDirty true, but the new object equals the original,
			/// so the original comes back.
			/// </summary>
			public global::LearnEnglish.Client.CreditsData ToImmutable()
			{
				if (this._cachedResult is not null)
				{
					return this._cachedResult;
				}

				if (_isDirty)
				{
					var result = new CreditsData(this);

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
			public global::LearnEnglish.Client.CreditsData.Builder WithId(string? value)
			{
				Id = value;
				return this;
			}

			/// <summary>
			/// Sets the value of <see cref="Id" />
			/// </summary>
			public global::LearnEnglish.Client.CreditsData.Builder WithId(global::System.Func<string?, string?> valueSelector)
			{
				// The selector receives the current effective value, override or original, and its
				// result goes through the normal setter rules.
				Id = valueSelector.Invoke(this.Id);
				return this;
			}

			/// <summary>
			/// Sets the value of <see cref="Version" />
			/// </summary>
			public global::LearnEnglish.Client.CreditsData.Builder WithVersion(int value)
			{
				Version = value;
				return this;
			}

			/// <summary>
			/// Sets the value of <see cref="Version" />
			/// </summary>
			public global::LearnEnglish.Client.CreditsData.Builder WithVersion(global::System.Func<int, int> valueSelector)
			{
				Version = valueSelector.Invoke(this.Version);
				return this;
			}

			/// <summary>
			/// Sets the value of <see cref="Title" />
			/// </summary>
			public global::LearnEnglish.Client.CreditsData.Builder WithTitle(string? value)
			{
				Title = value;
				return this;
			}

			/// <summary>
			/// Sets the value of <see cref="Title" />
			/// </summary>
			public global::LearnEnglish.Client.CreditsData.Builder WithTitle(global::System.Func<string?, string?> valueSelector)
			{
				Title = valueSelector.Invoke(this.Title);
				return this;
			}

			/// <summary>
			/// Sets the value of <see cref="Level" />
			/// </summary>
			public global::LearnEnglish.Client.CreditsData.Builder WithLevel(string? value)
			{
				Level = value;
				return this;
			}

			/// <summary>
			/// Sets the value of <see cref="Level" />
			/// </summary>
			public global::LearnEnglish.Client.CreditsData.Builder WithLevel(global::System.Func<string?, string?> valueSelector)
			{
				Level = valueSelector.Invoke(this.Level);
				return this;
			}

			/// <summary>
			/// Sets the value of <see cref="Speakers" />
			/// </summary>
			public global::LearnEnglish.Client.CreditsData.Builder WithSpeakers(global::System.Collections.Immutable.ImmutableList<global::LearnEnglish.Client.SpeakerData>? value)
			{
				Speakers = value;
				return this;
			}

			/// <summary>
			/// Sets the value of <see cref="Speakers" />
			/// </summary>
			public global::LearnEnglish.Client.CreditsData.Builder WithSpeakers(global::System.Func<global::System.Collections.Immutable.ImmutableList<global::LearnEnglish.Client.SpeakerData>?, global::System.Collections.Immutable.ImmutableList<global::LearnEnglish.Client.SpeakerData>?> valueSelector)
			{
				// Same as the other selector overloads: the current list, possibly null, is passed
				// in and the returned list is compared against the original's.
				Speakers = valueSelector.Invoke(this.Speakers);
				return this;
			}

			/// <summary>
			/// Sets the value of <see cref="CreditsHtml" />
			/// </summary>
			public global::LearnEnglish.Client.CreditsData.Builder WithCreditsHtml(string? value)
			{
				CreditsHtml = value;
				return this;
			}

			/// <summary>
			/// Sets the value of <see cref="CreditsHtml" />
			/// </summary>
			public global::LearnEnglish.Client.CreditsData.Builder WithCreditsHtml(global::System.Func<string?, string?> valueSelector)
			{
				CreditsHtml = valueSelector.Invoke(this.CreditsHtml);
				return this;
			}

			/// <summary>
			/// Creates a <see cref="global::LearnEnglish.Client.CreditsData.Builder" /> from the provided <see cref="global::Uno.Option{TValue}" />.
			/// If the option contains a value, a builder based on that value is created. Otherwise, a builder is created in an empty state (<see cref="global::Uno.IImmutableBuilder.IsNone"/>)
			/// </summary>
			public static global::LearnEnglish.Client.CreditsData.Builder FromOption(global::Uno.Option<global::LearnEnglish.Client.CreditsData> original)
				=> original.MatchSome(out var value)
					? new global::LearnEnglish.Client.CreditsData.Builder(value)
					: new global::LearnEnglish.Client.CreditsData.Builder() { _isNone = true };

			/// <summary>
			/// Creates an option that contains the immutable value, if one exists
			/// </summary>
			/// <returns><see cref="global::Uno.Option.None{TValue}" /> when the builder does not:<br />- have values<br />- is explicitly empty (<see cref="global::Uno.IImmutableBuilder.IsNone"/>)</returns>
			public global::Uno.Option<global::LearnEnglish.Client.CreditsData> ToOptionImmutable()
				=> _isNone
					? CreditsData.None
					: Uno.Option.Some(ToImmutable());

			/// <summary>
			/// Lets an Option be used where a Builder is expected; an empty Option gives a builder
			/// over Default flagged none.
			/// </summary>
			public static implicit operator global::LearnEnglish.Client.CreditsData.Builder(global::Uno.Option<global::LearnEnglish.Client.CreditsData> original)
				=> FromOption(original);

			/// <summary>
			/// Yields None while the builder is still flagged none, else Some of ToImmutable; e.g.
			/// FromOption of an empty Option followed by WithTitle("A") clears the flag and yields
			/// Some.
			/// </summary>
			public static implicit operator global::Uno.Option<global::LearnEnglish.Client.CreditsData>(global::LearnEnglish.Client.CreditsData.Builder builder)
				=> builder.ToOptionImmutable();
		}
	}
}
