/*
 * Holds one activity's data as an immutable record of ten scalar fields and four immutable lists,
 * with a mutable Builder used to derive changed copies. The Builder keeps an original instance and
 * records only the fields whose new value differs from it; ToImmutable then builds a new record,
 * or returns the original when nothing really changed. Full equality compares every field, while
 * both hash codes and key equality depend on Id alone and are cached on first use. The Builder
 * also converts to and from Uno Option values, so an absent record can pass through a builder and
 * come back as None.
 */
namespace LearnEnglish.Client
{
	///<summary>
	///ActivityData
	///</summary>
	[global::Windows.UI.Xaml.Data.Bindable]
	[global::Uno.GeneratedImmutable]
	[global::Uno.Immutable]
	[global::Uno.GeneratedEquality]
	[global::Uno.ImmutableBuilder(typeof(global::LearnEnglish.Client.ActivityData.Builder))]
	public class ActivityData
		: global::System.IEquatable<global::LearnEnglish.Client.ActivityData>
		, global::Uno.Equality.IKeyEquatable<global::LearnEnglish.Client.ActivityData>
		, global::Uno.Equality.IKeyEquatable
	{
		// Static readonly default instance
		public static readonly global::LearnEnglish.Client.ActivityData Default = new global::LearnEnglish.Client.ActivityData();
		/// <summary>
		/// Returned by Builder.ToOptionImmutable when the builder was made from an empty option and
		/// no setter has recorded a change since.
		/// </summary>
		public static readonly global::Uno.Option<global::LearnEnglish.Client.ActivityData> None = global::Uno.Option.None<global::LearnEnglish.Client.ActivityData>();

		/// <summary>
		/// Null until GetHashCode first runs, then holds the result. Every property is get-only and
		/// assigned once in a constructor, so the stored value stays valid for the life of the
		/// instance.
		/// </summary>
		private int? _computedHashCode;
		/// <summary>
		/// Same lazy cache as _computedHashCode, but for GetKeyHashCode.
		/// </summary>
		private int? _computedKeyHashCode;

		/// <summary>
		/// Id is the only property used by KeyEquals and by both hash computations, so records with
		/// equal Ids share a hash code whatever their other fields hold.
		/// </summary>
		[global::Uno.EqualityKey(global::Uno.Equality.KeyEqualityMode.Auto)]
		public string Id { get; }

		public int Version { get; }

		public string Type { get; }

		public string Title { get; }

		public string ContentHtml { get; }

		public string ContentTitleHtml { get; }

		public string HeaderImageId { get; }

		public string DirectionLineHtml { get; }

		public string DirectionTitle { get; }

		public string DirectionContentHtml { get; }

		public global::System.Collections.Immutable.ImmutableList<global::LearnEnglish.Client.MultipleChoiceCardData> MultipleChoiceCards { get; }

		public global::System.Collections.Immutable.ImmutableList<global::LearnEnglish.Client.EvaluationMatrixCardData> EvaluationMatrixCards { get; }

		public global::System.Collections.Immutable.ImmutableList<global::LearnEnglish.Client.AudioListeningCardData> ListeningCards { get; }

		public global::System.Collections.Immutable.ImmutableList<global::LearnEnglish.Client.OrderingItemData> Items { get; }

		/// <summary>
		/// Leaves every property at its default: null strings, Version 0 and null lists. Default is
		/// built this way, and a Builder with no original starts from it.
		/// </summary>
		protected ActivityData()
		{
		}

		/// <summary>
		/// Copies each effective value from the builder. The builder getters return the overridden
		/// value when one was recorded and the original's value otherwise, so fields that were
		/// never changed come through unchanged.
		/// </summary>
		public ActivityData(global::LearnEnglish.Client.ActivityData.Builder builder)
		{
			// A null builder is rejected here, before any property is read.
			if (builder is null)
			{
				throw new global::System.ArgumentNullException(nameof (builder));
			}
			this.Id = builder.Id;
			this.Version = builder.Version;
			this.Type = builder.Type;
			this.Title = builder.Title;
			this.ContentHtml = builder.ContentHtml;
			this.ContentTitleHtml = builder.ContentTitleHtml;
			this.HeaderImageId = builder.HeaderImageId;
			this.DirectionLineHtml = builder.DirectionLineHtml;
			this.DirectionTitle = builder.DirectionTitle;
			this.DirectionContentHtml = builder.DirectionContentHtml;
			this.MultipleChoiceCards = builder.MultipleChoiceCards;
			this.EvaluationMatrixCards = builder.EvaluationMatrixCards;
			this.ListeningCards = builder.ListeningCards;
			this.Items = builder.Items;
		}

		/// <summary>
		/// Wraps the instance as a builder's original with no fields overridden, so converting back
		/// without changes gives back this same instance.
		/// </summary>
		public static implicit operator global::LearnEnglish.Client.ActivityData.Builder(global::LearnEnglish.Client.ActivityData original) => new global::LearnEnglish.Client.ActivityData.Builder(original);

		/// <summary>
		/// Delegates to ToImmutable, so repeated conversions of an unchanged builder return its
		/// cached result.
		/// </summary>
		public static implicit operator global::LearnEnglish.Client.ActivityData(global::LearnEnglish.Client.ActivityData.Builder builder) => builder.ToImmutable();

		/// <summary>
		/// Handles nulls before comparing fields. Two nulls are equal, one null against an instance
		/// is not, and the same reference short-circuits to true.
		/// </summary>
		public static bool Equals(global::LearnEnglish.Client.ActivityData a, global::LearnEnglish.Client.ActivityData b)
		{
			if ((object)a == (object)b)
			{
				return true;
			}
			if ((object)a == null)
			{
				return (object)b == null;
			}
			if ((object)b == null)
			{
				return false;
			}
			return a.InnerEquals(b);
		}

		/// <summary>
		/// Reference identity returns true at once; a null argument returns false; otherwise the
		/// field-by-field comparison decides.
		/// </summary>
		public bool Equals(global::LearnEnglish.Client.ActivityData other)
		{
			if ((object)this == (object)other)
			{
				return true;
			}
			if ((object)other == null)
			{
				return false;
			}
			return InnerEquals(other);
		}

		/// <summary>
		/// The as cast yields null for any object that is not an ActivityData, so such comparisons
		/// return false.
		/// </summary>
		public override bool Equals(object other)
		{
			return Equals(other as global::LearnEnglish.Client.ActivityData);
		}

		/// <summary>
		/// Compares the cached hash codes first. Since they depend only on Id, a differing Id is
		/// usually rejected without touching the other fields. The fields are then checked in
		/// declaration order, stopping at the first mismatch. For example, two records with Id "a",
		/// where only Title differs, pass the hash and Id checks and fail at Title.
		/// </summary>
		private bool InnerEquals(global::LearnEnglish.Client.ActivityData other)
		{
			if (other.GetHashCode() != GetHashCode())
			{
				return false;
			}
			// Ordinal comparison matches character codes exactly, with no case or culture folding,
			// so "Intro" and "intro" are different values.
			if (!global::System.StringComparer.Ordinal.Equals(Id, other.Id))
			{
				return false;
			}
			// Version is compared as a plain integer.
			if (Version != other.Version)
			{
				return false;
			}
			if (!global::System.StringComparer.Ordinal.Equals(Type, other.Type))
			{
				return false;
			}
			if (!global::System.StringComparer.Ordinal.Equals(Title, other.Title))
			{
				return false;
			}
			if (!global::System.StringComparer.Ordinal.Equals(ContentHtml, other.ContentHtml))
			{
				return false;
			}
			if (!global::System.StringComparer.Ordinal.Equals(ContentTitleHtml, other.ContentTitleHtml))
			{
				return false;
			}
			if (!global::System.StringComparer.Ordinal.Equals(HeaderImageId, other.HeaderImageId))
			{
				return false;
			}
			if (!global::System.StringComparer.Ordinal.Equals(DirectionLineHtml, other.DirectionLineHtml))
			{
				return false;
			}
			if (!global::System.StringComparer.Ordinal.Equals(DirectionTitle, other.DirectionTitle))
			{
				return false;
			}
			if (!global::System.StringComparer.Ordinal.Equals(DirectionContentHtml, other.DirectionContentHtml))
			{
				return false;
			}
			// The four list properties are compared with the Uno comparer rather than by
			// reference. A list property that holds a different list instance can still count as
			// equal here.
			if (!global::Uno.Equality.SortedReadonlyCollectionEqualityComparer<global::System.Collections.Immutable.ImmutableList<global::LearnEnglish.Client.MultipleChoiceCardData>, global::LearnEnglish.Client.MultipleChoiceCardData>.Default.Equals(MultipleChoiceCards, other.MultipleChoiceCards))
			{
				return false;
			}
			if (!global::Uno.Equality.SortedReadonlyCollectionEqualityComparer<global::System.Collections.Immutable.ImmutableList<global::LearnEnglish.Client.EvaluationMatrixCardData>, global::LearnEnglish.Client.EvaluationMatrixCardData>.Default.Equals(EvaluationMatrixCards, other.EvaluationMatrixCards))
			{
				return false;
			}
			if (!global::Uno.Equality.SortedReadonlyCollectionEqualityComparer<global::System.Collections.Immutable.ImmutableList<global::LearnEnglish.Client.AudioListeningCardData>, global::LearnEnglish.Client.AudioListeningCardData>.Default.Equals(ListeningCards, other.ListeningCards))
			{
				return false;
			}
			if (!global::Uno.Equality.SortedReadonlyCollectionEqualityComparer<global::System.Collections.Immutable.ImmutableList<global::LearnEnglish.Client.OrderingItemData>, global::LearnEnglish.Client.OrderingItemData>.Default.Equals(Items, other.Items))
			{
				return false;
			}
			return true;
		}

		// Equals operator
		public static bool operator ==(global::LearnEnglish.Client.ActivityData a, global::LearnEnglish.Client.ActivityData b)
			=> global::LearnEnglish.Client.ActivityData.Equals(a, b);

		// Not equals operator
		public static bool operator !=(global::LearnEnglish.Client.ActivityData a, global::LearnEnglish.Client.ActivityData b)
			=> !global::LearnEnglish.Client.ActivityData.Equals(a, b);

		/// <summary>
		/// The null-coalescing assignment computes the hash on the first call only, stores it, and
		/// reuses it on every later call.
		/// </summary>
		public override int GetHashCode() => _computedHashCode ?? (_computedHashCode = ComputeHashCode()).Value;
		/// <summary>
		/// Starts from the seed 104729. If Id is not null, its ordinal string hash is multiplied by
		/// 223469 and XORed into the seed. A null Id leaves the result at exactly 104729. If the
		/// string hash were 1, the result would be 223469 XOR 104729 = 193012.
		/// </summary>
		private int ComputeHashCode()
		{
			// Multiplying a large string hash by 223469 can exceed the int range; unchecked makes
			// it wrap instead of throwing.
			unchecked // Overflow is fine, just wrap
			{
				var ret = 104729; // Seed
				if (Id is not null)
				{
					ret = (global::System.StringComparer.Ordinal.GetHashCode(Id) * 223469) ^ ret;
				}
				return ret;
			}
		}

		/// <summary>
		/// Key equality looks only at Id. Any object that is not an ActivityData, including null,
		/// is not key-equal.
		/// </summary>
		public bool KeyEquals(object other)
			=> KeyEquals(other as global::LearnEnglish.Client.ActivityData);

		/// <summary>
		/// Same identity and null shortcuts as Equals, but it continues into the Id-only
		/// comparison.
		/// </summary>
		public bool KeyEquals(global::LearnEnglish.Client.ActivityData other)
		{
			if ((object)this == (object)other)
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
		/// Two records with the same Id but a different Version or Title are key-equal here, even
		/// though Equals reports them as different.
		/// </summary>
		private bool InnerKeyEquals(global::LearnEnglish.Client.ActivityData other)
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
		/// Cached the same way as GetHashCode. Because both compute from the same formula, the two
		/// values are always equal for a given instance.
		/// </summary>
		public int GetKeyHashCode() => _computedKeyHashCode ?? (_computedKeyHashCode = ComputeKeyHashCode()).Value;
		/// <summary>
		/// Uses the identical seed, multiplier and null handling as ComputeHashCode.
		/// </summary>
		private int ComputeKeyHashCode()
		{
			unchecked // Overflow is fine, just wrap
			{
				var ret = 104729; // Seed
				if (Id is not null)
				{
					ret = (global::System.StringComparer.Ordinal.GetHashCode(Id) * 223469) ^ ret;
				}
				return ret;
			}
		}
		/// <summary>
		/// ActivityData Builder
		/// </summary>
		public class Builder
			: global::Uno.IImmutableBuilder<global::LearnEnglish.Client.ActivityData>
		{
			/// <summary>
			/// Set to true by any setter that records a value differing from the original. Setting
			/// a field back to its original value clears that field's flag but leaves _isDirty
			/// true, which is why ToImmutable still compares its result against the original.
			/// </summary>
			protected bool _isDirty;
			/// <summary>
			/// The baseline record. Every getter falls back to it, and every setter compares
			/// against it; it is never null, because the constructors substitute Default.
			/// </summary>
			protected readonly global::LearnEnglish.Client.ActivityData _original;
			/// <summary>
			/// Memoises ToImmutable's result. Every setter clears it, so the next ToImmutable call
			/// rebuilds from the current state.
			/// </summary>
			protected global::LearnEnglish.Client.ActivityData _cachedResult;
			/// <summary>
			/// Each property has a value field and an is-set flag. The flag is true only while the
			/// stored value differs from the original's, so a field set to null or 0 is still told
			/// apart from one that was never overridden.
			/// </summary>
			private string _Id;
			private bool _isIdSet;
			private int _Version;
			private bool _isVersionSet;
			private string _Type;
			private bool _isTypeSet;
			private string _Title;
			private bool _isTitleSet;
			private string _ContentHtml;
			private bool _isContentHtmlSet;
			private string _ContentTitleHtml;
			private bool _isContentTitleHtmlSet;
			private string _HeaderImageId;
			private bool _isHeaderImageIdSet;
			private string _DirectionLineHtml;
			private bool _isDirectionLineHtmlSet;
			private string _DirectionTitle;
			private bool _isDirectionTitleSet;
			private string _DirectionContentHtml;
			private bool _isDirectionContentHtmlSet;
			private global::System.Collections.Immutable.ImmutableList<global::LearnEnglish.Client.MultipleChoiceCardData> _MultipleChoiceCards;
			private bool _isMultipleChoiceCardsSet;
			private global::System.Collections.Immutable.ImmutableList<global::LearnEnglish.Client.EvaluationMatrixCardData> _EvaluationMatrixCards;
			private bool _isEvaluationMatrixCardsSet;
			private global::System.Collections.Immutable.ImmutableList<global::LearnEnglish.Client.AudioListeningCardData> _ListeningCards;
			private bool _isListeningCardsSet;
			private global::System.Collections.Immutable.ImmutableList<global::LearnEnglish.Client.OrderingItemData> _Items;
			private bool _isItemsSet;
			/// <summary>
			/// True only for a builder created by FromOption from an empty option. Any setter that
			/// records a real change clears it, so the builder then yields Some.
			/// </summary>
			private bool _isNone;

			/// <summary>
			/// A null original falls back to Default, so getters never dereference null.
			/// </summary>
			public Builder(global::LearnEnglish.Client.ActivityData original)
			{
				_original = original ?? global::LearnEnglish.Client.ActivityData.Default;
			}

			/// <summary>
			/// Starts from Default, where all strings and lists are null and Version is 0.
			/// </summary>
			public Builder()
			{
				_original = global::LearnEnglish.Client.ActivityData.Default;
			}

			/// <summary>
			/// Every property follows this pattern. The getter returns the override when its flag
			/// is set, or the original's value otherwise. The setter drops the override when the
			/// new value equals the original's, or stores it and marks the builder dirty and
			/// not-none. For example, with an original Id of "a", setting "b" records an override;
			/// setting "a" again removes it, and the getter returns "a".
			/// </summary>
			public string Id
			{
				get => _isIdSet
					? _Id
					: _original.Id;
				set
				{
					var originalValue = _original.Id;
					if (global::System.Collections.Generic.EqualityComparer<string>.Default.Equals(originalValue, value))
					{
						_isIdSet = false;
						_Id = default(string);
					}
					else
					{
						_isIdSet = true;
						_Id = value;
						_isDirty = true;
						_isNone = false;
					}
					// Clearing the cache even when the value reverts keeps ToImmutable from
					// returning a record built from an older state.
					_cachedResult = null;
				}
			}

			/// <summary>
			/// Example with an original Version of 2: setting 3 stores an override and marks the
			/// builder dirty, and setting 2 afterwards clears the override again.
			/// </summary>
			public int Version
			{
				get => _isVersionSet
					? _Version
					: _original.Version;
				set
				{
					var originalValue = _original.Version;
					if (global::System.Collections.Generic.EqualityComparer<int>.Default.Equals(originalValue, value))
					{
						_isVersionSet = false;
						_Version = default(int);
					}
					else
					{
						_isVersionSet = true;
						_Version = value;
						_isDirty = true;
						_isNone = false;
					}
					_cachedResult = null;
				}
			}

			/// <summary>
			/// Same override-or-original pattern as Id, compared with the default string comparer,
			/// which is ordinal.
			/// </summary>
			public string Type
			{
				get => _isTypeSet
					? _Type
					: _original.Type;
				set
				{
					var originalValue = _original.Type;
					if (global::System.Collections.Generic.EqualityComparer<string>.Default.Equals(originalValue, value))
					{
						_isTypeSet = false;
						_Type = default(string);
					}
					else
					{
						_isTypeSet = true;
						_Type = value;
						_isDirty = true;
						_isNone = false;
					}
					_cachedResult = null;
				}
			}

			public string Title
			{
				get => _isTitleSet
					? _Title
					: _original.Title;
				set
				{
					var originalValue = _original.Title;
					if (global::System.Collections.Generic.EqualityComparer<string>.Default.Equals(originalValue, value))
					{
						_isTitleSet = false;
						_Title = default(string);
					}
					else
					{
						_isTitleSet = true;
						_Title = value;
						_isDirty = true;
						_isNone = false;
					}
					_cachedResult = null;
				}
			}

			/// <summary>
			/// Same pattern as Id; setting the identical HTML string that the original holds
			/// records nothing.
			/// </summary>
			public string ContentHtml
			{
				get => _isContentHtmlSet
					? _ContentHtml
					: _original.ContentHtml;
				set
				{
					var originalValue = _original.ContentHtml;
					if (global::System.Collections.Generic.EqualityComparer<string>.Default.Equals(originalValue, value))
					{
						_isContentHtmlSet = false;
						_ContentHtml = default(string);
					}
					else
					{
						_isContentHtmlSet = true;
						_ContentHtml = value;
						_isDirty = true;
						_isNone = false;
					}
					_cachedResult = null;
				}
			}

			public string ContentTitleHtml
			{
				get => _isContentTitleHtmlSet
					? _ContentTitleHtml
					: _original.ContentTitleHtml;
				set
				{
					var originalValue = _original.ContentTitleHtml;
					if (global::System.Collections.Generic.EqualityComparer<string>.Default.Equals(originalValue, value))
					{
						_isContentTitleHtmlSet = false;
						_ContentTitleHtml = default(string);
					}
					else
					{
						_isContentTitleHtmlSet = true;
						_ContentTitleHtml = value;
						_isDirty = true;
						_isNone = false;
					}
					_cachedResult = null;
				}
			}

			public string HeaderImageId
			{
				get => _isHeaderImageIdSet
					? _HeaderImageId
					: _original.HeaderImageId;
				set
				{
					var originalValue = _original.HeaderImageId;
					if (global::System.Collections.Generic.EqualityComparer<string>.Default.Equals(originalValue, value))
					{
						_isHeaderImageIdSet = false;
						_HeaderImageId = default(string);
					}
					else
					{
						_isHeaderImageIdSet = true;
						_HeaderImageId = value;
						_isDirty = true;
						_isNone = false;
					}
					_cachedResult = null;
				}
			}

			/// <summary>
			/// Same pattern as Id for the direction line text.
			/// </summary>
			public string DirectionLineHtml
			{
				get => _isDirectionLineHtmlSet
					? _DirectionLineHtml
					: _original.DirectionLineHtml;
				set
				{
					var originalValue = _original.DirectionLineHtml;
					if (global::System.Collections.Generic.EqualityComparer<string>.Default.Equals(originalValue, value))
					{
						_isDirectionLineHtmlSet = false;
						_DirectionLineHtml = default(string);
					}
					else
					{
						_isDirectionLineHtmlSet = true;
						_DirectionLineHtml = value;
						_isDirty = true;
						_isNone = false;
					}
					_cachedResult = null;
				}
			}

			public string DirectionTitle
			{
				get => _isDirectionTitleSet
					? _DirectionTitle
					: _original.DirectionTitle;
				set
				{
					var originalValue = _original.DirectionTitle;
					if (global::System.Collections.Generic.EqualityComparer<string>.Default.Equals(originalValue, value))
					{
						_isDirectionTitleSet = false;
						_DirectionTitle = default(string);
					}
					else
					{
						_isDirectionTitleSet = true;
						_DirectionTitle = value;
						_isDirty = true;
						_isNone = false;
					}
					_cachedResult = null;
				}
			}

			public string DirectionContentHtml
			{
				get => _isDirectionContentHtmlSet
					? _DirectionContentHtml
					: _original.DirectionContentHtml;
				set
				{
					var originalValue = _original.DirectionContentHtml;
					if (global::System.Collections.Generic.EqualityComparer<string>.Default.Equals(originalValue, value))
					{
						_isDirectionContentHtmlSet = false;
						_DirectionContentHtml = default(string);
					}
					else
					{
						_isDirectionContentHtmlSet = true;
						_DirectionContentHtml = value;
						_isDirty = true;
						_isNone = false;
					}
					_cachedResult = null;
				}
			}

			/// <summary>
			/// Lists use the default comparer for ImmutableList, which compares references. A new
			/// list with the same elements is therefore recorded as a change, and ToImmutable's
			/// full equality check then decides whether the original is returned.
			/// </summary>
			public global::System.Collections.Immutable.ImmutableList<global::LearnEnglish.Client.MultipleChoiceCardData> MultipleChoiceCards
			{
				get => _isMultipleChoiceCardsSet
					? _MultipleChoiceCards
					: _original.MultipleChoiceCards;
				set
				{
					var originalValue = _original.MultipleChoiceCards;
					if (global::System.Collections.Generic.EqualityComparer<global::System.Collections.Immutable.ImmutableList<global::LearnEnglish.Client.MultipleChoiceCardData>>.Default.Equals(originalValue, value))
					{
						_isMultipleChoiceCardsSet = false;
						_MultipleChoiceCards = default(global::System.Collections.Immutable.ImmutableList<global::LearnEnglish.Client.MultipleChoiceCardData>);
					}
					else
					{
						_isMultipleChoiceCardsSet = true;
						_MultipleChoiceCards = value;
						_isDirty = true;
						_isNone = false;
					}
					_cachedResult = null;
				}
			}

			/// <summary>
			/// Same reference-based change detection as MultipleChoiceCards.
			/// </summary>
			public global::System.Collections.Immutable.ImmutableList<global::LearnEnglish.Client.EvaluationMatrixCardData> EvaluationMatrixCards
			{
				get => _isEvaluationMatrixCardsSet
					? _EvaluationMatrixCards
					: _original.EvaluationMatrixCards;
				set
				{
					var originalValue = _original.EvaluationMatrixCards;
					if (global::System.Collections.Generic.EqualityComparer<global::System.Collections.Immutable.ImmutableList<global::LearnEnglish.Client.EvaluationMatrixCardData>>.Default.Equals(originalValue, value))
					{
						_isEvaluationMatrixCardsSet = false;
						_EvaluationMatrixCards = default(global::System.Collections.Immutable.ImmutableList<global::LearnEnglish.Client.EvaluationMatrixCardData>);
					}
					else
					{
						_isEvaluationMatrixCardsSet = true;
						_EvaluationMatrixCards = value;
						_isDirty = true;
						_isNone = false;
					}
					_cachedResult = null;
				}
			}

			/// <summary>
			/// Same reference-based change detection as MultipleChoiceCards.
			/// </summary>
			public global::System.Collections.Immutable.ImmutableList<global::LearnEnglish.Client.AudioListeningCardData> ListeningCards
			{
				get => _isListeningCardsSet
					? _ListeningCards
					: _original.ListeningCards;
				set
				{
					var originalValue = _original.ListeningCards;
					if (global::System.Collections.Generic.EqualityComparer<global::System.Collections.Immutable.ImmutableList<global::LearnEnglish.Client.AudioListeningCardData>>.Default.Equals(originalValue, value))
					{
						_isListeningCardsSet = false;
						_ListeningCards = default(global::System.Collections.Immutable.ImmutableList<global::LearnEnglish.Client.AudioListeningCardData>);
					}
					else
					{
						_isListeningCardsSet = true;
						_ListeningCards = value;
						_isDirty = true;
						_isNone = false;
					}
					_cachedResult = null;
				}
			}

			/// <summary>
			/// Same reference-based change detection as MultipleChoiceCards.
			/// </summary>
			public global::System.Collections.Immutable.ImmutableList<global::LearnEnglish.Client.OrderingItemData> Items
			{
				get => _isItemsSet
					? _Items
					: _original.Items;
				set
				{
					var originalValue = _original.Items;
					if (global::System.Collections.Generic.EqualityComparer<global::System.Collections.Immutable.ImmutableList<global::LearnEnglish.Client.OrderingItemData>>.Default.Equals(originalValue, value))
					{
						_isItemsSet = false;
						_Items = default(global::System.Collections.Immutable.ImmutableList<global::LearnEnglish.Client.OrderingItemData>);
					}
					else
					{
						_isItemsSet = true;
						_Items = value;
						_isDirty = true;
						_isNone = false;
					}
					_cachedResult = null;
				}
			}

			/// <summary>
			/// Returns the cached record if there is one. Otherwise, if any change was recorded, it
			/// builds a new record and keeps it only when it differs from the original by full
			/// equality; in every other case it returns the original instance. For example, if
			/// Title is changed and then set back, the builder is dirty, the new record equals the
			/// original, and the original is returned and cached.
			/// </summary>
			public global::LearnEnglish.Client.ActivityData ToImmutable()
			{
				var cachedResult = _cachedResult;
				if (cachedResult != null)
				{
					return cachedResult;
				}

				if (_isDirty)
				{
					var newImmutable = new global::LearnEnglish.Client.ActivityData(this);

					// The static Object.Equals checks references and nulls, then calls the
					// overridden Equals, which runs the field-by-field comparison.
					var isEqual = global::System.Object.Equals(newImmutable, _original);
					if (!isEqual)
					{
						return _cachedResult = newImmutable;
					}
				}
				// This is reached both when nothing was changed and when the changes cancel out,
				// so callers can test reference equality with the original to detect "no change".
				return _cachedResult = _original;
			}

			/// <summary>
			/// Each With method assigns through the property setter, so the same
			/// compare-with-original rules apply, and returns this for chaining.
			/// </summary>
			public global::LearnEnglish.Client.ActivityData.Builder WithId(string value)
			{
				Id = value;
				return this;
			}

			/// <summary>
			/// The selector receives the current effective value, which is the override if one was
			/// set and the original's value otherwise.
			/// </summary>
			public global::LearnEnglish.Client.ActivityData.Builder WithId(global::System.Func<global::System.String, global::System.String> valueSelector)
			{
				Id = valueSelector(Id);
				return this;
			}

			/// <summary>
			/// Chains a Version assignment through the setter.
			/// </summary>
			public global::LearnEnglish.Client.ActivityData.Builder WithVersion(int value)
			{
				Version = value;
				return this;
			}

			/// <summary>
			/// The selector sees the current Version; for example, a selector that adds 1 applied
			/// to an original Version of 2 records 3.
			/// </summary>
			public global::LearnEnglish.Client.ActivityData.Builder WithVersion(global::System.Func<global::System.Int32, global::System.Int32> valueSelector)
			{
				Version = valueSelector(Version);
				return this;
			}

			/// <summary>
			/// Chains a Type assignment through the setter.
			/// </summary>
			public global::LearnEnglish.Client.ActivityData.Builder WithType(string value)
			{
				Type = value;
				return this;
			}

			public global::LearnEnglish.Client.ActivityData.Builder WithType(global::System.Func<global::System.String, global::System.String> valueSelector)
			{
				Type = valueSelector(Type);
				return this;
			}

			public global::LearnEnglish.Client.ActivityData.Builder WithTitle(string value)
			{
				Title = value;
				return this;
			}

			public global::LearnEnglish.Client.ActivityData.Builder WithTitle(global::System.Func<global::System.String, global::System.String> valueSelector)
			{
				Title = valueSelector(Title);
				return this;
			}

			public global::LearnEnglish.Client.ActivityData.Builder WithContentHtml(string value)
			{
				ContentHtml = value;
				return this;
			}

			public global::LearnEnglish.Client.ActivityData.Builder WithContentHtml(global::System.Func<global::System.String, global::System.String> valueSelector)
			{
				ContentHtml = valueSelector(ContentHtml);
				return this;
			}

			public global::LearnEnglish.Client.ActivityData.Builder WithContentTitleHtml(string value)
			{
				ContentTitleHtml = value;
				return this;
			}

			public global::LearnEnglish.Client.ActivityData.Builder WithContentTitleHtml(global::System.Func<global::System.String, global::System.String> valueSelector)
			{
				ContentTitleHtml = valueSelector(ContentTitleHtml);
				return this;
			}

			public global::LearnEnglish.Client.ActivityData.Builder WithHeaderImageId(string value)
			{
				HeaderImageId = value;
				return this;
			}

			public global::LearnEnglish.Client.ActivityData.Builder WithHeaderImageId(global::System.Func<global::System.String, global::System.String> valueSelector)
			{
				HeaderImageId = valueSelector(HeaderImageId);
				return this;
			}

			public global::LearnEnglish.Client.ActivityData.Builder WithDirectionLineHtml(string value)
			{
				DirectionLineHtml = value;
				return this;
			}

			public global::LearnEnglish.Client.ActivityData.Builder WithDirectionLineHtml(global::System.Func<global::System.String, global::System.String> valueSelector)
			{
				DirectionLineHtml = valueSelector(DirectionLineHtml);
				return this;
			}

			public global::LearnEnglish.Client.ActivityData.Builder WithDirectionTitle(string value)
			{
				DirectionTitle = value;
				return this;
			}

			public global::LearnEnglish.Client.ActivityData.Builder WithDirectionTitle(global::System.Func<global::System.String, global::System.String> valueSelector)
			{
				DirectionTitle = valueSelector(DirectionTitle);
				return this;
			}

			public global::LearnEnglish.Client.ActivityData.Builder WithDirectionContentHtml(string value)
			{
				DirectionContentHtml = value;
				return this;
			}

			public global::LearnEnglish.Client.ActivityData.Builder WithDirectionContentHtml(global::System.Func<global::System.String, global::System.String> valueSelector)
			{
				DirectionContentHtml = valueSelector(DirectionContentHtml);
				return this;
			}

			/// <summary>
			/// Passing the original's own list instance records no change, because the setter
			/// compares by reference.
			/// </summary>
			public global::LearnEnglish.Client.ActivityData.Builder WithMultipleChoiceCards(global::System.Collections.Immutable.ImmutableList<global::LearnEnglish.Client.MultipleChoiceCardData> value)
			{
				MultipleChoiceCards = value;
				return this;
			}

			/// <summary>
			/// The selector receives the current list; returning it unchanged records no change.
			/// </summary>
			public global::LearnEnglish.Client.ActivityData.Builder WithMultipleChoiceCards(global::System.Func<global::System.Collections.Immutable.ImmutableList<global::LearnEnglish.Client.MultipleChoiceCardData>, global::System.Collections.Immutable.ImmutableList<global::LearnEnglish.Client.MultipleChoiceCardData>> valueSelector)
			{
				MultipleChoiceCards = valueSelector(MultipleChoiceCards);
				return this;
			}

			public global::LearnEnglish.Client.ActivityData.Builder WithEvaluationMatrixCards(global::System.Collections.Immutable.ImmutableList<global::LearnEnglish.Client.EvaluationMatrixCardData> value)
			{
				EvaluationMatrixCards = value;
				return this;
			}

			public global::LearnEnglish.Client.ActivityData.Builder WithEvaluationMatrixCards(global::System.Func<global::System.Collections.Immutable.ImmutableList<global::LearnEnglish.Client.EvaluationMatrixCardData>, global::System.Collections.Immutable.ImmutableList<global::LearnEnglish.Client.EvaluationMatrixCardData>> valueSelector)
			{
				EvaluationMatrixCards = valueSelector(EvaluationMatrixCards);
				return this;
			}

			public global::LearnEnglish.Client.ActivityData.Builder WithListeningCards(global::System.Collections.Immutable.ImmutableList<global::LearnEnglish.Client.AudioListeningCardData> value)
			{
				ListeningCards = value;
				return this;
			}

			public global::LearnEnglish.Client.ActivityData.Builder WithListeningCards(global::System.Func<global::System.Collections.Immutable.ImmutableList<global::LearnEnglish.Client.AudioListeningCardData>, global::System.Collections.Immutable.ImmutableList<global::LearnEnglish.Client.AudioListeningCardData>> valueSelector)
			{
				ListeningCards = valueSelector(ListeningCards);
				return this;
			}

			/// <summary>
			/// Chains an Items assignment through the setter.
			/// </summary>
			public global::LearnEnglish.Client.ActivityData.Builder WithItems(global::System.Collections.Immutable.ImmutableList<global::LearnEnglish.Client.OrderingItemData> value)
			{
				Items = value;
				return this;
			}

			public global::LearnEnglish.Client.ActivityData.Builder WithItems(global::System.Func<global::System.Collections.Immutable.ImmutableList<global::LearnEnglish.Client.OrderingItemData>, global::System.Collections.Immutable.ImmutableList<global::LearnEnglish.Client.OrderingItemData>> valueSelector)
			{
				Items = valueSelector(Items);
				return this;
			}

			/// <summary>
			/// A Some option becomes a builder over its value. None becomes a builder over Default
			/// that is flagged as none, so it stays None until a setter records a change.
			/// </summary>
			public static global::LearnEnglish.Client.ActivityData.Builder FromOption(global::Uno.Option<global::LearnEnglish.Client.ActivityData> original)
			{
				if (original.MatchSome(out var value))
				{
					return new global::LearnEnglish.Client.ActivityData.Builder(value);
				}
				else
				{
					// The object initializer can set the private flag because it runs inside the
					// Builder class.
					return new global::LearnEnglish.Client.ActivityData.Builder() { _isNone = true };
				}
			}

			/// <summary>
			/// Yields None while the none flag holds, and otherwise wraps ToImmutable's result in
			/// Some. A none builder that receives any real change therefore yields Some of a record
			/// built on Default.
			/// </summary>
			public global::Uno.Option<global::LearnEnglish.Client.ActivityData> ToOptionImmutable()
				=> _isNone switch
				{
					false => global::Uno.Option.Some(ToImmutable()),
					_ => global::LearnEnglish.Client.ActivityData.None,
				};

			/// <summary>
			/// Lets an Option be used directly where a Builder is expected, with the same behaviour
			/// as FromOption.
			/// </summary>
			public static implicit operator global::LearnEnglish.Client.ActivityData.Builder(global::Uno.Option<global::LearnEnglish.Client.ActivityData> original)
				=> FromOption(original);

			/// <summary>
			/// Converts back through ToOptionImmutable, so a builder from None round-trips to None
			/// when nothing was changed.
			/// </summary>
			public static implicit operator global::Uno.Option<global::LearnEnglish.Client.ActivityData>(global::LearnEnglish.Client.ActivityData.Builder builder)
				=> builder.ToOptionImmutable();
		}
	}
}
