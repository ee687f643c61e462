/*
 * Holds an Id, Version, Title, Question, CompletionPercentage and a list of SurveyChoiceData as an
 * immutable record, with a Builder that stages changes against an existing record. The Builder
 * reads each property from its own override when set and from the original otherwise. ToImmutable
 * builds a new record only if some property was changed, and it returns the original when the
 * result Equals it. Full equality compares every property, while KeyEquals and both hash codes
 * depend on Id alone, so two records with the same Id and different Version are key-equal but not
 * Equals.
 */
#pragma warning disable
using System;
using System.Collections.Generic;
using System.Collections.Immutable;
using Windows.UI.Xaml;
using Windows.UI.Xaml.Controls;
using Windows.UI.Xaml.Controls.Primitives;
using Windows.UI.Xaml.Data;
using Windows.UI.Xaml.Input;
using Windows.UI.Xaml.Media;
using Windows.UI.Xaml.Navigation;
using Uno.Extensions;
using Uno.UI.Data;
using Uno.UI.Xaml;
using Uno.Collections;
using Uno.Disposables;
using Uno;
using LearnEnglish.Client;

namespace LearnEnglish.Client
{
	/// <summary>
	/// No property is excluded from equality, so ToImmutable can always fall back to the original
	/// when the built record Equals it.
	/// </summary>
	[global::Windows.UI.Xaml.Data.Bindable()]
	[global::Uno.GeneratedImmutable()]
	[global::Uno.Immutable()]
	[global::Uno.GeneratedEquality()]
	[global::Uno.ImmutableBuilder(typeof(SurveyData.Builder))]
	public class SurveyData : global::System.IEquatable<SurveyData>, Uno.Equality.IKeyEquatable<SurveyData>
	{
		/// <summary>
		/// Built by the protected constructor, so the strings and Choices are null, Version is 0
		/// and CompletionPercentage is 0.0; builders without an original start from it.
		/// </summary>
		public static readonly SurveyData Default = new SurveyData();
		
		public static readonly global::Uno.Option<SurveyData> None = Uno.Option.None<SurveyData>();
		
		/// <summary>
		/// Id is the only key: it alone feeds both hash codes and KeyEquals.
		/// </summary>
		[global::Uno.EqualityKey()]
		public string Id { get; }
		
		public int Version { get; }
		
		public string Title { get; }
		
		public string Question { get; }
		
		public double CompletionPercentage { get; }
		
		public global::System.Collections.Immutable.ImmutableList<SurveyChoiceData> Choices { get; }
		
		protected SurveyData() {}
		
		public SurveyData( SurveyData.Builder builder)
		{
			if (builder == null)
				throw new System.ArgumentNullException(nameof(builder));

			Id = builder.Id;
			Version = builder.Version;
			Title = builder.Title;
			Question = builder.Question;
			CompletionPercentage = builder.CompletionPercentage;
			Choices = builder.Choices;
		}
		
		public static implicit operator SurveyData.Builder(SurveyData original)
		{
			return new(original);
		}
		
		public static implicit operator SurveyData(SurveyData.Builder builder)
		{
			return builder.ToImmutable();
		}
		
		public static bool Equals(SurveyData a, SurveyData b)
		{
			if (ReferenceEquals(a, b))
				return true;

			if (a is null)
				return b is null;

			return b is not null && a.InnerEquals(b);
		}

		/// <inheritdoc cref="IEquatable{T}" />
		public bool Equals(SurveyData other)
		{
			if (ReferenceEquals(this, other))
				return true;

			if (other is null)
				return false;

			return InnerEquals(other);
		}

		/// <inheritdoc />
		public override bool Equals(object other) => Equals(other as SurveyData);

		/// <summary>
		/// After the hash check on Id, compares Version and CompletionPercentage with !=, so a NaN
		/// percentage never equals another record's NaN. Only the ReferenceEquals checks in the
		/// callers make such a record equal to itself. Choices goes through the Uno collection
		/// comparer.
		/// </summary>
		private bool InnerEquals( SurveyData other)
		{
			if (other.GetHashCode() != GetHashCode())
				return false;

			if (!StringComparer.Ordinal.Equals(Id, other.Id))
				return false;
			if (Version != other.Version)
				return false;
			if (!StringComparer.Ordinal.Equals(Title, other.Title))
				return false;
			if (!StringComparer.Ordinal.Equals(Question, other.Question))
				return false;
			if (CompletionPercentage != other.CompletionPercentage)
				return false;
			if (!global::Uno.Equality.SortedReadonlyCollectionEqualityComparer<global::System.Collections.Immutable.ImmutableList<SurveyChoiceData>, SurveyChoiceData>.Default.Equals(Choices, other.Choices))
				return false;

			return true;
		}
		
		public static bool operator ==(SurveyData a, SurveyData b)
		{
			return Equals(a, b);
		}
		
		public static bool operator !=(SurveyData a, SurveyData b)
		{
			return !Equals(a, b);
		}
		
		private int? _computedHashCode;

		public override int GetHashCode() => _computedHashCode ??= ComputeHashCode();

		/// <summary>
		/// Example: with Id null the hash is the seed 104729; otherwise it is the ordinal hash of
		/// Id times 223469, XORed with the seed. Records sharing an Id collide and are told apart
		/// by InnerEquals.
		/// </summary>
		private int ComputeHashCode()
		{
			int hash = 104729;
			if (Id != null)
				hash = (StringComparer.Ordinal.GetHashCode(Id) * 223469) ^ hash;
			return hash;
		}

		private int? _computedKeyHashCode;

		/// <inheritdoc />
		public bool KeyEquals(object other) => KeyEquals(other as SurveyData);

		/// <inheritdoc />
		public bool KeyEquals(SurveyData other)
		{
			if (ReferenceEquals(this, other))
				return true;

			if (other is null)
				return false;

			return InnerKeyEquals(other);
		}

		/// <summary>
		/// Matches records with the same ordinal Id whatever their Version or other contents.
		/// </summary>
		private bool InnerKeyEquals(SurveyData other)
		{
			if(other.GetKeyHashCode() != GetKeyHashCode())
				return false;
			
			if (!StringComparer.Ordinal.Equals(Id, other.Id))
				return false;

			return true;
		}

		/// <inheritdoc />
		public int GetKeyHashCode() => _computedKeyHashCode ??= ComputeKeyHashCode();

		private int ComputeKeyHashCode()
		{
			int hash = 104729;
			if (Id != null)
				hash = (StringComparer.Ordinal.GetHashCode(Id) * 223469) ^ hash;
			return hash;
		}
		
		/// <summary>
		/// Same scheme as the ServerErrorData builder: a value and a "set" flag per property, a
		/// dirty flag never cleared, a cached result dropped by every setter, and a none flag for
		/// builders made from an empty option.
		/// </summary>
		public class Builder : global::Uno.IImmutableBuilder<SurveyData>
		{
			protected bool _isDirty;
			protected readonly SurveyData _original;
			protected SurveyData _cachedResult;

			private string _Id;
			private bool _isIdSet;
			private int _Version;
			private bool _isVersionSet;
			private string _Title;
			private bool _isTitleSet;
			private string _Question;
			private bool _isQuestionSet;
			private double _CompletionPercentage;
			private bool _isCompletionPercentageSet;
			private global::System.Collections.Immutable.ImmutableList<SurveyChoiceData> _Choices;
			private bool _isChoicesSet;
			
			private bool _isNone = false;
			
			/// <summary>
			/// A null original falls back to Default, so the getters never read through null.
			/// </summary>
			public Builder(SurveyData original)
			{
				_original = original ?? SurveyData.Default;
			}

			public Builder()
			{
				_original =  SurveyData.Default;
			}
			
			
			
			public string Id
			{
				get
				{
					if (!_isIdSet)
					{
						return _original.Id;
					}

					return _Id;
				}
				set
				{
					var temp = _original.Id;
					if (EqualityComparer<string>.Default.Equals(temp, value))
					{
						_isIdSet = false;
						_Id = default;
					}
					else
					{
						_isIdSet = true;
						_Id = value;
						_isDirty = true;
						_isNone = false;
					}

					_cachedResult = null;
				}
			}
			
			public int Version
			{
				get
				{
					if (!_isVersionSet)
					{
						return _original.Version;
					}

					return _Version;
				}
				// For value types the "set" flag, not the stored default, decides what the getter
				// returns. Setting Version to 0 on a record whose Version is 5 is kept as an
				// override, while setting it back to 5 drops the override.
				set
				{
					var temp = _original.Version;
					if (EqualityComparer<int>.Default.Equals(temp, value))
					{
						_isVersionSet = false;
						_Version = default;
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
			
			public string Title
			{
				get
				{
					if (!_isTitleSet)
					{
						return _original.Title;
					}

					return _Title;
				}
				set
				{
					var temp = _original.Title;
					if (EqualityComparer<string>.Default.Equals(temp, value))
					{
						_isTitleSet = false;
						_Title = default;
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
			
			public string Question
			{
				get
				{
					if (!_isQuestionSet)
					{
						return _original.Question;
					}

					return _Question;
				}
				set
				{
					var temp = _original.Question;
					if (EqualityComparer<string>.Default.Equals(temp, value))
					{
						_isQuestionSet = false;
						_Question = default;
					}
					else
					{
						_isQuestionSet = true;
						_Question = value;
						_isDirty = true;
						_isNone = false;
					}

					_cachedResult = null;
				}
			}
			
			public double CompletionPercentage
			{
				get
				{
					if (!_isCompletionPercentageSet)
					{
						return _original.CompletionPercentage;
					}

					return _CompletionPercentage;
				}
				// EqualityComparer<double>.Default treats NaN as equal to NaN, so assigning NaN
				// over an original NaN drops the override, whereas InnerEquals compares with !=.
				set
				{
					var temp = _original.CompletionPercentage;
					if (EqualityComparer<double>.Default.Equals(temp, value))
					{
						_isCompletionPercentageSet = false;
						_CompletionPercentage = default;
					}
					else
					{
						_isCompletionPercentageSet = true;
						_CompletionPercentage = value;
						_isDirty = true;
						_isNone = false;
					}

					_cachedResult = null;
				}
			}
			
			public global::System.Collections.Immutable.ImmutableList<SurveyChoiceData> Choices
			{
				get
				{
					if (!_isChoicesSet)
					{
						return _original.Choices;
					}

					return _Choices;
				}
				// Compares lists by reference, so a new list with the same items becomes an
				// override and marks the builder dirty; ToImmutable then returns the original if
				// the collection comparer finds the lists equal.
				set
				{
					var temp = _original.Choices;
					if (EqualityComparer<global::System.Collections.Immutable.ImmutableList<SurveyChoiceData>>.Default.Equals(temp, value))
					{
						_isChoicesSet = false;
						_Choices = default;
					}
					else
					{
						_isChoicesSet = true;
						_Choices = value;
						_isDirty = true;
						_isNone = false;
					}

					_cachedResult = null;
				}
			}
			
			public SurveyData ToImmutable()
			{
				var result = _cachedResult;
				if (!(result is null))
				{
					return result;
				}

				// _isDirty stays true even after every changed property was set back, so this path
				// builds a record and relies on Equals to hand back the original instance.
				if (_isDirty)
				{
					var immutable = new SurveyData(this);

					return _cachedResult = object.Equals(immutable, _original) ? _original : immutable;
				}

				return _cachedResult = _original;
			}
			
			public SurveyData.Builder WithId(string value)
			{
				Id = value;
				return this;
			}
			
			public SurveyData.Builder WithId(Func<string, string> valueSelector)
			{
				Id = valueSelector(Id);
				return this;
			}
			
			public SurveyData.Builder WithVersion(int value)
			{
				Version = value;
				return this;
			}
			
			/// <summary>
			/// The selector sees the effective Version. For example, WithVersion(v =&gt; v + 1) on
			/// a builder over a record with Version 3 stores 4 as an override.
			/// </summary>
			public SurveyData.Builder WithVersion(Func<int, int> valueSelector)
			{
				Version = valueSelector(Version);
				return this;
			}
			
			public SurveyData.Builder WithTitle(string value)
			{
				Title = value;
				return this;
			}
			
			public SurveyData.Builder WithTitle(Func<string, string> valueSelector)
			{
				Title = valueSelector(Title);
				return this;
			}
			
			public SurveyData.Builder WithQuestion(string value)
			{
				Question = value;
				return this;
			}
			
			public SurveyData.Builder WithQuestion(Func<string, string> valueSelector)
			{
				Question = valueSelector(Question);
				return this;
			}
			
			public SurveyData.Builder WithCompletionPercentage(double value)
			{
				CompletionPercentage = value;
				return this;
			}
			
			public SurveyData.Builder WithCompletionPercentage(Func<double, double> valueSelector)
			{
				CompletionPercentage = valueSelector(CompletionPercentage);
				return this;
			}
			
			public SurveyData.Builder WithChoices(global::System.Collections.Immutable.ImmutableList<SurveyChoiceData> value)
			{
				Choices = value;
				return this;
			}
			
			public SurveyData.Builder WithChoices(Func<global::System.Collections.Immutable.ImmutableList<SurveyChoiceData>, global::System.Collections.Immutable.ImmutableList<SurveyChoiceData>> valueSelector)
			{
				Choices = valueSelector(Choices);
				return this;
			}
			
			/// <summary>
			/// An empty option gives a builder over Default flagged as none; a present value gives
			/// an ordinary builder over it.
			/// </summary>
			public static SurveyData.Builder FromOption(global::Uno.Option<SurveyData> original)
			{
				if (original.MatchSome(out var v))
				{
					return new(v);
				}

				return new() { _isNone = true };
			}
			
			/// <summary>
			/// Returns None only while no setter has changed a value, because the first differing
			/// assignment clears _isNone.
			/// </summary>
			public global::Uno.Option<SurveyData> ToOptionImmutable()
			{
				if (_isNone)
					return SurveyData.None;

				return global::Uno.Option.Some(ToImmutable());
			}
			
			public static implicit operator SurveyData.Builder(global::Uno.Option<SurveyData> original)
			{
				return FromOption(original);
			}
			
			public static implicit operator global::Uno.Option<SurveyData>(SurveyData.Builder builder)
			{
				return builder.ToOptionImmutable();
			}
		}	}	
}
