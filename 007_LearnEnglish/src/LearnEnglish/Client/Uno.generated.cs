/*
 * Holds three immutable records for the client: two activity cards, EvaluationMatrixCardData and
 * MultipleChoiceCardData, which extend ActivityCardBase, and a standalone OrderingItemData, each
 * with a nested mutable Builder. A Builder wraps an original instance (Default when none is given)
 * and keeps a per-property override with a flag saying whether it is set. ToImmutable then returns
 * a cached result, builds a new instance through the constructor that reads every builder property
 * back, or returns the original when nothing differs. Equality checks cached hash codes first and
 * then each property, and the cards finally defer to ActivityCardBase. Builders also convert to
 * and from Uno Option values, so an absent value round-trips as None, and the two disabled
 * warnings concern members hidden with new, as the card builders' ToImmutable does.
 */
#pragma warning disable 108 // new keyword hiding
#pragma warning disable 114 // new keyword hiding
namespace LearnEnglish.Client
{
	/// <summary>
	/// Card holding question, answer and incorrect-answer feedback as HTML strings plus an answer
	/// position; Bindable lets XAML bind to it, and new values come only from a Builder or from
	/// Default.
	/// </summary>
	[global::Windows.UI.Xaml.Data.Bindable]
	[global::Uno.GeneratedImmutableAttribute]
	[global::Uno.Immutable]
	[global::Uno.GeneratedEquality]
	[global::Uno.ImmutableBuilder(typeof(LearnEnglish.Client.EvaluationMatrixCardData.Builder))]
	public class EvaluationMatrixCardData : ActivityCardBase, global::System.IEquatable<LearnEnglish.Client.EvaluationMatrixCardData>
	{
		/// <summary>
		/// Built by the protected constructor, so every string is null and AnswerOrder is 0;
		/// Builder() starts from it and Builder(null) falls back to it.
		/// </summary>
		public static readonly LearnEnglish.Client.EvaluationMatrixCardData Default = new LearnEnglish.Client.EvaluationMatrixCardData();
		/// <summary>
		/// Shared empty option returned by ToOptionImmutable when the builder still stands for no
		/// value.
		/// </summary>
		public static readonly global::Uno.Option<LearnEnglish.Client.EvaluationMatrixCardData> None = global::Uno.Option.None<LearnEnglish.Client.EvaluationMatrixCardData>();

		/// <summary>
		/// Stays null until the first GetHashCode call; the properties never change after
		/// construction, so the cached value stays valid.
		/// </summary>
		private int? _computedHashCode;

		public string QuestionHtml
		{
			get;
		}

		public string IncorrectFeedbackContentHtml
		{
			get;
		}

		public string IncorrectFeedbackTitle
		{
			get;
		}

		public string AnswerHtml
		{
			get;
		}

		public int AnswerOrder
		{
			get;
		}

		/// <summary>
		/// Excluded from equality by the attribute; it only mirrors QuestionHtml, which is already
		/// compared.
		/// </summary>
		[global::Uno.EqualityIgnore]
		public override string AnalyticsTitle => QuestionHtml;

		/// <summary>
		/// Used here only to create Default, leaving every property at its type default.
		/// </summary>
		protected EvaluationMatrixCardData() { }

		/// <summary>
		/// Each builder getter returns the override when one is set and the original's value
		/// otherwise, so a builder over a card with AnswerOrder 2 that only changed QuestionHtml
		/// yields a card with the new question and AnswerOrder 2.
		/// </summary>
		public EvaluationMatrixCardData(LearnEnglish.Client.EvaluationMatrixCardData.Builder builder) : base(builder) 
		{
			if (builder is null)
			{
				throw new global::System.ArgumentNullException("builder");
			}

			QuestionHtml = builder.QuestionHtml;

			IncorrectFeedbackContentHtml = builder.IncorrectFeedbackContentHtml;

			IncorrectFeedbackTitle = builder.IncorrectFeedbackTitle;

			AnswerHtml = builder.AnswerHtml;

			AnswerOrder = builder.AnswerOrder;
		}

		/// <summary>
		/// Lets a card be passed where a builder is expected; the new builder uses the card as its
		/// original.
		/// </summary>
		public static implicit operator LearnEnglish.Client.EvaluationMatrixCardData.Builder(LearnEnglish.Client.EvaluationMatrixCardData original)
			=> new LearnEnglish.Client.EvaluationMatrixCardData.Builder(original);

		/// <summary>
		/// Converting back goes through ToImmutable, so an unchanged builder hands back its
		/// original instance rather than a copy.
		/// </summary>
		public static implicit operator LearnEnglish.Client.EvaluationMatrixCardData(LearnEnglish.Client.EvaluationMatrixCardData.Builder builder)
			=> builder.ToImmutable();

		/// <summary>
		/// Two nulls count as equal; one null against a card does not.
		/// </summary>
		public static bool Equals(LearnEnglish.Client.EvaluationMatrixCardData a, LearnEnglish.Client.EvaluationMatrixCardData b)
		{
			if (object.ReferenceEquals(a, b)) return true;
			if (a is null) return b is null;
			if (b is null) return false;

			return a.InnerEquals(b);
		}

		public bool Equals(LearnEnglish.Client.EvaluationMatrixCardData other)
		{
			if (object.ReferenceEquals(this, other)) return true;
			if (other is null) return false;

			return InnerEquals(other);
		}

		/// <summary>
		/// Any non-card argument becomes null through the as cast and therefore compares unequal.
		/// </summary>
		public override bool Equals(object other)
			=> this.Equals(other as LearnEnglish.Client.EvaluationMatrixCardData);

		/// <summary>
		/// The cached hash codes give a cheap early mismatch; the strings are then compared
		/// ordinally, so "Cat" and "cat" differ, and the inherited part is checked last.
		/// </summary>
		private bool InnerEquals(LearnEnglish.Client.EvaluationMatrixCardData other)
		{
			if (other.GetHashCode() != GetHashCode()) return false;
			if (!global::System.StringComparer.Ordinal.Equals(QuestionHtml, other.QuestionHtml)) return false;
			if (!global::System.StringComparer.Ordinal.Equals(IncorrectFeedbackContentHtml, other.IncorrectFeedbackContentHtml)) return false;
			if (!global::System.StringComparer.Ordinal.Equals(IncorrectFeedbackTitle, other.IncorrectFeedbackTitle)) return false;
			if (!global::System.StringComparer.Ordinal.Equals(AnswerHtml, other.AnswerHtml)) return false;
			if (AnswerOrder != other.AnswerOrder) return false;
			return base.Equals(other);
		}

		public static bool operator ==(LearnEnglish.Client.EvaluationMatrixCardData a, LearnEnglish.Client.EvaluationMatrixCardData b)
			=> Equals(a, b);

		public static bool operator !=(LearnEnglish.Client.EvaluationMatrixCardData a, LearnEnglish.Client.EvaluationMatrixCardData b)
			=> !Equals(a, b);

		/// <summary>
		/// The first call stores the result in _computedHashCode; later calls return it without
		/// recomputing.
		/// </summary>
		public override int GetHashCode()
			=> _computedHashCode ?? (_computedHashCode = ComputeHashCode()).Value;

		/// <summary>
		/// Only the base class's hash is used, so this class's own properties never change the hash
		/// and InnerEquals still compares them one by one.
		/// </summary>
		private int ComputeHashCode()
		{
			int hash = base.GetHashCode();
			return hash;
		}

		/// <summary>
		/// Uses the _original, _isDirty and _cachedResult members inherited from
		/// ActivityCardBase.Builder; the getters and setters cast _original to this card type.
		/// </summary>
		public class Builder : ActivityCardBase.Builder, global::Uno.IImmutableBuilder<LearnEnglish.Client.EvaluationMatrixCardData>
		{
			private string _QuestionHtml;
			private bool _isQuestionHtmlSet;

			private string _IncorrectFeedbackContentHtml;
			private bool _isIncorrectFeedbackContentHtmlSet;

			private string _IncorrectFeedbackTitle;
			private bool _isIncorrectFeedbackTitleSet;

			private string _AnswerHtml;
			private bool _isAnswerHtmlSet;

			private int _AnswerOrder;
			private bool _isAnswerOrderSet;

			/// <summary>
			/// Set only by FromOption for an empty option; any setter that records a change clears
			/// it.
			/// </summary>
			private bool _isNone;

			/// <summary>
			/// A null original falls back to Default, so the casts of _original in the property
			/// accessors always see this card type.
			/// </summary>
			public Builder(LearnEnglish.Client.EvaluationMatrixCardData original) : base(original ?? LearnEnglish.Client.EvaluationMatrixCardData.Default) { }

			public Builder() : base(LearnEnglish.Client.EvaluationMatrixCardData.Default) { }

			public string QuestionHtml
			{
				get
				{
					// While unset, the value is read live from the original card.
					if (!_isQuestionHtmlSet) return ((LearnEnglish.Client.EvaluationMatrixCardData)_original).QuestionHtml;
					return _QuestionHtml;
				}
				set
				{
					// Assigning the original's own value clears the override instead of storing
					// it, e.g. setting QuestionHtml back to the original text makes the getter
					// read through to the original again.
					var original = ((LearnEnglish.Client.EvaluationMatrixCardData)_original).QuestionHtml;
					if (object.Equals(original, value))
					{
						_isQuestionHtmlSet = false;
						_QuestionHtml = default(string);
					}
					else
					{
						_isQuestionHtmlSet = true;
						_QuestionHtml = value;
						// Marks the builder as changed; ToImmutable only builds a new card while
						// this is set.
						_isDirty = true;
						_isNone = false;
					}
					// The cache is dropped on every assignment, even an unchanged one, so the next
					// ToImmutable recomputes.
					_cachedResult = null;
					return ;
				}
			}

			public string IncorrectFeedbackContentHtml
			{
				get
				{
					if (!_isIncorrectFeedbackContentHtmlSet) return ((LearnEnglish.Client.EvaluationMatrixCardData)_original).IncorrectFeedbackContentHtml;
					return _IncorrectFeedbackContentHtml;
				}
				set
				{
					var original = ((LearnEnglish.Client.EvaluationMatrixCardData)_original).IncorrectFeedbackContentHtml;
					if (object.Equals(original, value))
					{
						_isIncorrectFeedbackContentHtmlSet = false;
						_IncorrectFeedbackContentHtml = default(string);
					}
					else
					{
						_isIncorrectFeedbackContentHtmlSet = true;
						_IncorrectFeedbackContentHtml = value;
						_isDirty = true;
						_isNone = false;
					}
					_cachedResult = null;
					return ;
				}
			}

			public string IncorrectFeedbackTitle
			{
				get
				{
					if (!_isIncorrectFeedbackTitleSet) return ((LearnEnglish.Client.EvaluationMatrixCardData)_original).IncorrectFeedbackTitle;
					return _IncorrectFeedbackTitle;
				}
				set
				{
					var original = ((LearnEnglish.Client.EvaluationMatrixCardData)_original).IncorrectFeedbackTitle;
					if (object.Equals(original, value))
					{
						_isIncorrectFeedbackTitleSet = false;
						_IncorrectFeedbackTitle = default(string);
					}
					else
					{
						_isIncorrectFeedbackTitleSet = true;
						_IncorrectFeedbackTitle = value;
						_isDirty = true;
						_isNone = false;
					}
					_cachedResult = null;
					return ;
				}
			}

			public string AnswerHtml
			{
				get
				{
					if (!_isAnswerHtmlSet) return ((LearnEnglish.Client.EvaluationMatrixCardData)_original).AnswerHtml;
					return _AnswerHtml;
				}
				set
				{
					var original = ((LearnEnglish.Client.EvaluationMatrixCardData)_original).AnswerHtml;
					if (object.Equals(original, value))
					{
						_isAnswerHtmlSet = false;
						_AnswerHtml = default(string);
					}
					else
					{
						_isAnswerHtmlSet = true;
						_AnswerHtml = value;
						_isDirty = true;
						_isNone = false;
					}
					_cachedResult = null;
					return ;
				}
			}

			public int AnswerOrder
			{
				get
				{
					if (!_isAnswerOrderSet) return ((LearnEnglish.Client.EvaluationMatrixCardData)_original).AnswerOrder;
					return _AnswerOrder;
				}
				set
				{
					var original = ((LearnEnglish.Client.EvaluationMatrixCardData)_original).AnswerOrder;
					if (object.Equals(original, value))
					{
						_isAnswerOrderSet = false;
						_AnswerOrder = default(int);
					}
					else
					{
						_isAnswerOrderSet = true;
						_AnswerOrder = value;
						_isDirty = true;
						_isNone = false;
					}
					_cachedResult = null;
					return ;
				}
			}

			/// <summary>
			/// Returns the cached card when there is one; otherwise builds a card only if a change
			/// was recorded. _isDirty is never reset, so after setting a value and then restoring
			/// it a new card is still built and the equality check then returns the original
			/// instead.
			/// </summary>
			public new LearnEnglish.Client.EvaluationMatrixCardData ToImmutable()
			{
				if (_cachedResult is LearnEnglish.Client.EvaluationMatrixCardData r) return r;
				if (_isDirty)
				{
					LearnEnglish.Client.EvaluationMatrixCardData value = new LearnEnglish.Client.EvaluationMatrixCardData(this);
					// Equals compares the cards field by field, so a builder whose overrides all
					// match the original still yields the original instance.
					if (!object.Equals(value, _original))
					{
						return (LearnEnglish.Client.EvaluationMatrixCardData)(_cachedResult = value);
					}
				}
				return (LearnEnglish.Client.EvaluationMatrixCardData)(_cachedResult = _original);
			}

			/// <summary>
			/// Each With method assigns through the property setter, so the equal-to-original and
			/// cache rules apply, and returns the same builder for chaining.
			/// </summary>
			public LearnEnglish.Client.EvaluationMatrixCardData.Builder WithQuestionHtml(string value)
			{
				QuestionHtml = value;
				return this;
			}
			/// <summary>
			/// The selector receives the current effective value, override or original, and its
			/// result goes through the setter.
			/// </summary>
			public LearnEnglish.Client.EvaluationMatrixCardData.Builder WithQuestionHtml(global::System.Func<string, string> valueSelector)
			{
				QuestionHtml = valueSelector(QuestionHtml);
				return this;
			}

			public LearnEnglish.Client.EvaluationMatrixCardData.Builder WithIncorrectFeedbackContentHtml(string value)
			{
				IncorrectFeedbackContentHtml = value;
				return this;
			}
			public LearnEnglish.Client.EvaluationMatrixCardData.Builder WithIncorrectFeedbackContentHtml(global::System.Func<string, string> valueSelector)
			{
				IncorrectFeedbackContentHtml = valueSelector(IncorrectFeedbackContentHtml);
				return this;
			}

			public LearnEnglish.Client.EvaluationMatrixCardData.Builder WithIncorrectFeedbackTitle(string value)
			{
				IncorrectFeedbackTitle = value;
				return this;
			}
			public LearnEnglish.Client.EvaluationMatrixCardData.Builder WithIncorrectFeedbackTitle(global::System.Func<string, string> valueSelector)
			{
				IncorrectFeedbackTitle = valueSelector(IncorrectFeedbackTitle);
				return this;
			}

			public LearnEnglish.Client.EvaluationMatrixCardData.Builder WithAnswerHtml(string value)
			{
				AnswerHtml = value;
				return this;
			}
			public LearnEnglish.Client.EvaluationMatrixCardData.Builder WithAnswerHtml(global::System.Func<string, string> valueSelector)
			{
				AnswerHtml = valueSelector(AnswerHtml);
				return this;
			}

			public LearnEnglish.Client.EvaluationMatrixCardData.Builder WithAnswerOrder(int value)
			{
				AnswerOrder = value;
				return this;
			}
			public LearnEnglish.Client.EvaluationMatrixCardData.Builder WithAnswerOrder(global::System.Func<int, int> valueSelector)
			{
				AnswerOrder = valueSelector(AnswerOrder);
				return this;
			}

			/// <summary>
			/// A Some option starts a builder from its card; None starts from Default with _isNone
			/// set so the builder can convert back to None.
			/// </summary>
			public static global::LearnEnglish.Client.EvaluationMatrixCardData.Builder FromOption(global::Uno.Option<global::LearnEnglish.Client.EvaluationMatrixCardData> original)
			{
				if (original.MatchSome(out var value)){
					return new global::LearnEnglish.Client.EvaluationMatrixCardData.Builder(value);
				}
				else
				{
					return new global::LearnEnglish.Client.EvaluationMatrixCardData.Builder()
					{
						_isNone = true,
					};
				}
			}

			/// <summary>
			/// Yields None only while _isNone holds and no change is recorded; otherwise wraps
			/// ToImmutable's card, which is Default when a None builder was never changed.
			/// </summary>
			public global::Uno.Option<global::LearnEnglish.Client.EvaluationMatrixCardData> ToOptionImmutable()
				=> _isNone && !_isDirty ? global::LearnEnglish.Client.EvaluationMatrixCardData.None : global::Uno.Option.Some<LearnEnglish.Client.EvaluationMatrixCardData>(ToImmutable());

			/// <summary>
			/// Lets an option be used where a builder is expected through FromOption.
			/// </summary>
			public static implicit operator global::LearnEnglish.Client.EvaluationMatrixCardData.Builder(global::Uno.Option<global::LearnEnglish.Client.EvaluationMatrixCardData> original)
				=> FromOption(original);

			/// <summary>
			/// Lets a builder be assigned to an option through ToOptionImmutable.
			/// </summary>
			public static implicit operator global::Uno.Option<global::LearnEnglish.Client.EvaluationMatrixCardData>(global::LearnEnglish.Client.EvaluationMatrixCardData.Builder builder)
				=> builder.ToOptionImmutable();
		}
	}
}
namespace LearnEnglish.Client
{
	/// <summary>
	/// Card with a question in HTML and an immutable list of AnswerData; construction, equality and
	/// the builder follow the same rules as EvaluationMatrixCardData.
	/// </summary>
	[global::Windows.UI.Xaml.Data.Bindable]
	[global::Uno.GeneratedImmutableAttribute]
	[global::Uno.Immutable]
	[global::Uno.GeneratedEquality]
	[global::Uno.ImmutableBuilder(typeof(LearnEnglish.Client.MultipleChoiceCardData.Builder))]
	public class MultipleChoiceCardData : ActivityCardBase, global::System.IEquatable<LearnEnglish.Client.MultipleChoiceCardData>
	{
		/// <summary>
		/// Both QuestionHtml and Answers are null here, so a builder started from Default reads
		/// null Answers until a list is assigned.
		/// </summary>
		public static readonly LearnEnglish.Client.MultipleChoiceCardData Default = new LearnEnglish.Client.MultipleChoiceCardData();
		public static readonly global::Uno.Option<LearnEnglish.Client.MultipleChoiceCardData> None = global::Uno.Option.None<LearnEnglish.Client.MultipleChoiceCardData>();

		private int? _computedHashCode;

		public string QuestionHtml
		{
			get;
		}

		/// <summary>
		/// Held as the builder's list instance, not a copy; ImmutableList contents cannot be
		/// changed afterwards.
		/// </summary>
		public global::System.Collections.Immutable.ImmutableList<AnswerData> Answers
		{
			get;
		}

		/// <summary>
		/// Excluded from equality; it only repeats QuestionHtml.
		/// </summary>
		[global::Uno.EqualityIgnore]
		public override string AnalyticsTitle => QuestionHtml;

		protected MultipleChoiceCardData() { }

		/// <summary>
		/// Takes QuestionHtml and Answers from the builder's getters, each override or original
		/// value.
		/// </summary>
		public MultipleChoiceCardData(LearnEnglish.Client.MultipleChoiceCardData.Builder builder) : base(builder) 
		{
			if (builder is null)
			{
				throw new global::System.ArgumentNullException("builder");
			}

			QuestionHtml = builder.QuestionHtml;

			Answers = builder.Answers;
		}

		public static implicit operator LearnEnglish.Client.MultipleChoiceCardData.Builder(LearnEnglish.Client.MultipleChoiceCardData original)
			=> new LearnEnglish.Client.MultipleChoiceCardData.Builder(original);

		public static implicit operator LearnEnglish.Client.MultipleChoiceCardData(LearnEnglish.Client.MultipleChoiceCardData.Builder builder)
			=> builder.ToImmutable();

		public static bool Equals(LearnEnglish.Client.MultipleChoiceCardData a, LearnEnglish.Client.MultipleChoiceCardData b)
		{
			if (object.ReferenceEquals(a, b)) return true;
			if (a is null) return b is null;
			if (b is null) return false;

			return a.InnerEquals(b);
		}

		public bool Equals(LearnEnglish.Client.MultipleChoiceCardData other)
		{
			if (object.ReferenceEquals(this, other)) return true;
			if (other is null) return false;

			return InnerEquals(other);
		}

		public override bool Equals(object other)
			=> this.Equals(other as LearnEnglish.Client.MultipleChoiceCardData);

		/// <summary>
		/// After the hash and ordinal question check, the answer lists are compared with Uno's
		/// collection comparer instead of by reference, and the base part is checked last.
		/// </summary>
		private bool InnerEquals(LearnEnglish.Client.MultipleChoiceCardData other)
		{
			if (other.GetHashCode() != GetHashCode()) return false;
			if (!global::System.StringComparer.Ordinal.Equals(QuestionHtml, other.QuestionHtml)) return false;
			if (!global::Uno.Equality.SortedReadonlyCollectionEqualityComparer<global::System.Collections.Immutable.ImmutableList<AnswerData>, AnswerData>.Default.Equals(Answers, other.Answers)) return false;
			return base.Equals(other);
		}

		public static bool operator ==(LearnEnglish.Client.MultipleChoiceCardData a, LearnEnglish.Client.MultipleChoiceCardData b)
			=> Equals(a, b);

		public static bool operator !=(LearnEnglish.Client.MultipleChoiceCardData a, LearnEnglish.Client.MultipleChoiceCardData b)
			=> !Equals(a, b);

		public override int GetHashCode()
			=> _computedHashCode ?? (_computedHashCode = ComputeHashCode()).Value;

		/// <summary>
		/// As with the other card, only the base hash is used, so neither the question nor the
		/// answers change it.
		/// </summary>
		private int ComputeHashCode()
		{
			int hash = base.GetHashCode();
			return hash;
		}

		/// <summary>
		/// Same override-and-flag scheme as the other card builder, over the inherited _original,
		/// _isDirty and _cachedResult.
		/// </summary>
		public class Builder : ActivityCardBase.Builder, global::Uno.IImmutableBuilder<LearnEnglish.Client.MultipleChoiceCardData>
		{
			private string _QuestionHtml;
			private bool _isQuestionHtmlSet;

			private global::System.Collections.Immutable.ImmutableList<AnswerData> _Answers;
			private bool _isAnswersSet;

			private bool _isNone;

			public Builder(LearnEnglish.Client.MultipleChoiceCardData original) : base(original ?? LearnEnglish.Client.MultipleChoiceCardData.Default) { }

			public Builder() : base(LearnEnglish.Client.MultipleChoiceCardData.Default) { }

			public string QuestionHtml
			{
				get
				{
					if (!_isQuestionHtmlSet) return ((LearnEnglish.Client.MultipleChoiceCardData)_original).QuestionHtml;
					return _QuestionHtml;
				}
				set
				{
					var original = ((LearnEnglish.Client.MultipleChoiceCardData)_original).QuestionHtml;
					if (object.Equals(original, value))
					{
						_isQuestionHtmlSet = false;
						_QuestionHtml = default(string);
					}
					else
					{
						_isQuestionHtmlSet = true;
						_QuestionHtml = value;
						_isDirty = true;
						_isNone = false;
					}
					_cachedResult = null;
					return ;
				}
			}

			public global::System.Collections.Immutable.ImmutableList<AnswerData> Answers
			{
				get
				{
					if (!_isAnswersSet) return ((LearnEnglish.Client.MultipleChoiceCardData)_original).Answers;
					return _Answers;
				}
				set
				{
					// ImmutableList does not override Equals, so object.Equals compares references
					// here: a new list with the same answers counts as a change and sets _isDirty,
					// and ToImmutable's content comparison then returns the original card.
					var original = ((LearnEnglish.Client.MultipleChoiceCardData)_original).Answers;
					if (object.Equals(original, value))
					{
						_isAnswersSet = false;
						_Answers = default(global::System.Collections.Immutable.ImmutableList<AnswerData>);
					}
					else
					{
						_isAnswersSet = true;
						_Answers = value;
						_isDirty = true;
						_isNone = false;
					}
					_cachedResult = null;
					return ;
				}
			}

			/// <summary>
			/// Same path as the other card: cached result, otherwise a new card only when dirty and
			/// not equal to the original, else the original.
			/// </summary>
			public new LearnEnglish.Client.MultipleChoiceCardData ToImmutable()
			{
				if (_cachedResult is LearnEnglish.Client.MultipleChoiceCardData r) return r;
				if (_isDirty)
				{
					LearnEnglish.Client.MultipleChoiceCardData value = new LearnEnglish.Client.MultipleChoiceCardData(this);
					if (!object.Equals(value, _original))
					{
						return (LearnEnglish.Client.MultipleChoiceCardData)(_cachedResult = value);
					}
				}
				return (LearnEnglish.Client.MultipleChoiceCardData)(_cachedResult = _original);
			}

			public LearnEnglish.Client.MultipleChoiceCardData.Builder WithQuestionHtml(string value)
			{
				QuestionHtml = value;
				return this;
			}
			public LearnEnglish.Client.MultipleChoiceCardData.Builder WithQuestionHtml(global::System.Func<string, string> valueSelector)
			{
				QuestionHtml = valueSelector(QuestionHtml);
				return this;
			}

			/// <summary>
			/// Replaces the whole list; building one from the current list is what the selector
			/// overload below is for.
			/// </summary>
			public LearnEnglish.Client.MultipleChoiceCardData.Builder WithAnswers(global::System.Collections.Immutable.ImmutableList<AnswerData> value)
			{
				Answers = value;
				return this;
			}
			/// <summary>
			/// The selector gets the current effective list, which may be null when the builder
			/// started from Default.
			/// </summary>
			public LearnEnglish.Client.MultipleChoiceCardData.Builder WithAnswers(global::System.Func<global::System.Collections.Immutable.ImmutableList<AnswerData>, global::System.Collections.Immutable.ImmutableList<AnswerData>> valueSelector)
			{
				Answers = valueSelector(Answers);
				return this;
			}

			public static global::LearnEnglish.Client.MultipleChoiceCardData.Builder FromOption(global::Uno.Option<global::LearnEnglish.Client.MultipleChoiceCardData> original)
			{
				if (original.MatchSome(out var value)){
					return new global::LearnEnglish.Client.MultipleChoiceCardData.Builder(value);
				}
				else
				{
					return new global::LearnEnglish.Client.MultipleChoiceCardData.Builder()
					{
						_isNone = true,
					};
				}
			}

			/// <summary>
			/// None only while the builder came from an empty option and recorded no change.
			/// </summary>
			public global::Uno.Option<global::LearnEnglish.Client.MultipleChoiceCardData> ToOptionImmutable()
				=> _isNone && !_isDirty ? global::LearnEnglish.Client.MultipleChoiceCardData.None : global::Uno.Option.Some<LearnEnglish.Client.MultipleChoiceCardData>(ToImmutable());

			public static implicit operator global::LearnEnglish.Client.MultipleChoiceCardData.Builder(global::Uno.Option<global::LearnEnglish.Client.MultipleChoiceCardData> original)
				=> FromOption(original);

			public static implicit operator global::Uno.Option<global::LearnEnglish.Client.MultipleChoiceCardData>(global::LearnEnglish.Client.MultipleChoiceCardData.Builder builder)
				=> builder.ToOptionImmutable();
		}
	}
}
namespace LearnEnglish.Client
{
	/// <summary>
	/// Item to place in order, with HTML content, its correct position, an Id and a Version; unlike
	/// the cards it has no base class, so the Builder owns its own state and equality ends here.
	/// </summary>
	[global::Windows.UI.Xaml.Data.Bindable]
	[global::Uno.GeneratedImmutableAttribute]
	[global::Uno.Immutable]
	[global::Uno.GeneratedEquality]
	[global::Uno.ImmutableBuilder(typeof(LearnEnglish.Client.OrderingItemData.Builder))]
	public class OrderingItemData : global::System.IEquatable<LearnEnglish.Client.OrderingItemData>, global::Uno.Equality.IKeyEquatable<LearnEnglish.Client.OrderingItemData>, global::Uno.Equality.IKeyEquatable
	{
		/// <summary>
		/// Protected constructor leaves ContentHtml and Id null and CorrectOrder and Version 0.
		/// </summary>
		public static readonly LearnEnglish.Client.OrderingItemData Default = new LearnEnglish.Client.OrderingItemData();
		public static readonly global::Uno.Option<LearnEnglish.Client.OrderingItemData> None = global::Uno.Option.None<LearnEnglish.Client.OrderingItemData>();

		private int? _computedHashCode;
		/// <summary>
		/// Cache for GetKeyHashCode, filled on first use like _computedHashCode.
		/// </summary>
		private int? _computedKeyHashCode;

		public string ContentHtml
		{
			get;
		}

		public int CorrectOrder
		{
			get;
		}

		/// <summary>
		/// Marks Id as the key used by KeyEquals and GetKeyHashCode, so items with the same Id are
		/// treated as the same item even when other fields differ.
		/// </summary>
		[global::Uno.EqualityKey(global::Uno.Equality.KeyEqualityMode.Auto)]
		public string Id
		{
			get;
		}

		public int Version
		{
			get;
		}

		protected OrderingItemData() { }

		/// <summary>
		/// No base constructor takes the builder, so all four properties come from it here.
		/// </summary>
		public OrderingItemData(LearnEnglish.Client.OrderingItemData.Builder builder)
		{
			if (builder is null)
			{
				throw new global::System.ArgumentNullException("builder");
			}

			ContentHtml = builder.ContentHtml;

			CorrectOrder = builder.CorrectOrder;

			Id = builder.Id;

			Version = builder.Version;
		}

		public static implicit operator LearnEnglish.Client.OrderingItemData.Builder(LearnEnglish.Client.OrderingItemData original)
			=> new LearnEnglish.Client.OrderingItemData.Builder(original);

		public static implicit operator LearnEnglish.Client.OrderingItemData(LearnEnglish.Client.OrderingItemData.Builder builder)
			=> builder.ToImmutable();

		public static bool Equals(LearnEnglish.Client.OrderingItemData a, LearnEnglish.Client.OrderingItemData b)
		{
			if (object.ReferenceEquals(a, b)) return true;
			if (a is null) return b is null;
			if (b is null) return false;

			return a.InnerEquals(b);
		}

		public bool Equals(LearnEnglish.Client.OrderingItemData other)
		{
			if (object.ReferenceEquals(this, other)) return true;
			if (other is null) return false;

			return InnerEquals(other);
		}

		public override bool Equals(object other)
			=> this.Equals(other as LearnEnglish.Client.OrderingItemData);

		/// <summary>
		/// Compares every property, Id and Version included; with no base class it returns true
		/// once all match.
		/// </summary>
		private bool InnerEquals(LearnEnglish.Client.OrderingItemData other)
		{
			if (other.GetHashCode() != GetHashCode()) return false;
			if (!global::System.StringComparer.Ordinal.Equals(ContentHtml, other.ContentHtml)) return false;
			if (CorrectOrder != other.CorrectOrder) return false;
			if (!global::System.StringComparer.Ordinal.Equals(Id, other.Id)) return false;
			if (Version != other.Version) return false;
			return true;
		}

		public static bool operator ==(LearnEnglish.Client.OrderingItemData a, LearnEnglish.Client.OrderingItemData b)
			=> Equals(a, b);

		public static bool operator !=(LearnEnglish.Client.OrderingItemData a, LearnEnglish.Client.OrderingItemData b)
			=> !Equals(a, b);

		public override int GetHashCode()
			=> _computedHashCode ?? (_computedHashCode = ComputeHashCode()).Value;

		/// <summary>
		/// Starts from 104729 and, when Id is not null, XORs in the ordinal hash of Id times
		/// 223469, so a null Id gives exactly 104729; the other properties never change the hash.
		/// </summary>
		private int ComputeHashCode()
		{
			int hash = unchecked((int)104729);
			unchecked
			{
				if (Id != null) hash = (global::System.StringComparer.Ordinal.GetHashCode(Id) * (int)223469) ^ hash;
			}
			return hash;
		}

		/// <summary>
		/// Non-item arguments become null through the as cast and compare unequal by key.
		/// </summary>
		public bool KeyEquals(object other)
			=> this.KeyEquals(other as LearnEnglish.Client.OrderingItemData);

		/// <summary>
		/// Key equality: items with Id "a" and Versions 1 and 2 are KeyEquals but not Equals.
		/// </summary>
		public bool KeyEquals(LearnEnglish.Client.OrderingItemData other)
		{
			if (object.ReferenceEquals(this, other)) return true;
			if (other is null) return false;

			return InnerKeyEquals(other);
		}

		/// <summary>
		/// Rejects on differing key hashes first, then compares Id ordinally.
		/// </summary>
		private bool InnerKeyEquals(LearnEnglish.Client.OrderingItemData other)
		{
			if (other.GetKeyHashCode() != GetKeyHashCode()) return false;
			if (!global::System.StringComparer.Ordinal.Equals(Id, other.Id)) return false;
			return true;
		}

		/// <summary>
		/// Computed once and cached, as with GetHashCode.
		/// </summary>
		public int GetKeyHashCode()
			=> _computedKeyHashCode ?? (_computedKeyHashCode = ComputeKeyHashCode()).Value;

		/// <summary>
		/// Same formula as ComputeHashCode, so an item's key hash always equals its full hash.
		/// </summary>
		private int ComputeKeyHashCode()
		{
			int hash = unchecked((int)104729);
			unchecked
			{
				if (Id != null) hash = (global::System.StringComparer.Ordinal.GetHashCode(Id) * (int)223469) ^ hash;
			}
			return hash;
		}

		/// <summary>
		/// Holds the flags, the original and the cached result itself, as there is no base builder.
		/// </summary>
		public class Builder : global::Uno.IImmutableBuilder<LearnEnglish.Client.OrderingItemData>
		{
			/// <summary>
			/// Set by any setter that stores a differing value and never cleared, so ToImmutable
			/// still checks the built item against the original.
			/// </summary>
			protected bool _isDirty;
			/// <summary>
			/// Fixed at construction and never null; unset properties are read from it.
			/// </summary>
			protected readonly LearnEnglish.Client.OrderingItemData _original;
			/// <summary>
			/// Last result of ToImmutable; every setter clears it.
			/// </summary>
			protected LearnEnglish.Client.OrderingItemData _cachedResult;

			private string _ContentHtml;
			private bool _isContentHtmlSet;

			private int _CorrectOrder;
			private bool _isCorrectOrderSet;

			private string _Id;
			private bool _isIdSet;

			private int _Version;
			private bool _isVersionSet;

			private bool _isNone;

			/// <summary>
			/// A null original falls back to Default, so getters never read through a null
			/// reference.
			/// </summary>
			public Builder(LearnEnglish.Client.OrderingItemData original)
			{
				_original = original ?? LearnEnglish.Client.OrderingItemData.Default;
			}

			public Builder()
			{
				_original = LearnEnglish.Client.OrderingItemData.Default;
			}

			public string ContentHtml
			{
				get
				{
					if (!_isContentHtmlSet) return _original.ContentHtml;
					return _ContentHtml;
				}
				set
				{
					// Assigning the original's own value clears the override, e.g. setting Id back
					// to the original Id makes the getter read through again.
					var original = _original.ContentHtml;
					if (object.Equals(original, value))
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
					return ;
				}
			}

			public int CorrectOrder
			{
				get
				{
					if (!_isCorrectOrderSet) return _original.CorrectOrder;
					return _CorrectOrder;
				}
				set
				{
					var original = _original.CorrectOrder;
					// object.Equals boxes both ints and compares their values, so setting 3 over
					// an original 3 counts as no change.
					if (object.Equals(original, value))
					{
						_isCorrectOrderSet = false;
						_CorrectOrder = default(int);
					}
					else
					{
						_isCorrectOrderSet = true;
						_CorrectOrder = value;
						_isDirty = true;
						_isNone = false;
					}
					_cachedResult = null;
					return ;
				}
			}

			public string Id
			{
				get
				{
					if (!_isIdSet) return _original.Id;
					return _Id;
				}
				set
				{
					var original = _original.Id;
					if (object.Equals(original, value))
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
					_cachedResult = null;
					return ;
				}
			}

			public int Version
			{
				get
				{
					if (!_isVersionSet) return _original.Version;
					return _Version;
				}
				set
				{
					var original = _original.Version;
					if (object.Equals(original, value))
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
					return ;
				}
			}

			/// <summary>
			/// Returns the cached item when present; otherwise builds a new item only when dirty
			/// and different from the original, and caches whichever instance it returns.
			/// </summary>
			public LearnEnglish.Client.OrderingItemData ToImmutable()
			{
				if (_cachedResult is { } r) { return r; }
				{
					if (_isDirty)
					{
						var value = new LearnEnglish.Client.OrderingItemData(this);
						if (!object.Equals(value, _original)) { return _cachedResult = value; }
					}
					return _cachedResult = _original;
				}
			}

			public LearnEnglish.Client.OrderingItemData.Builder WithContentHtml(string value)
			{
				ContentHtml = value;
				return this;
			}
			public LearnEnglish.Client.OrderingItemData.Builder WithContentHtml(global::System.Func<string, string> valueSelector)
			{
				ContentHtml = valueSelector(ContentHtml);
				return this;
			}

			public LearnEnglish.Client.OrderingItemData.Builder WithCorrectOrder(int value)
			{
				CorrectOrder = value;
				return this;
			}
			public LearnEnglish.Client.OrderingItemData.Builder WithCorrectOrder(global::System.Func<int, int> valueSelector)
			{
				CorrectOrder = valueSelector(CorrectOrder);
				return this;
			}

			public LearnEnglish.Client.OrderingItemData.Builder WithId(string value)
			{
				Id = value;
				return this;
			}
			/// <summary>
			/// The selector gets the current effective Id; the result goes through the setter like
			/// a direct assignment.
			/// </summary>
			public LearnEnglish.Client.OrderingItemData.Builder WithId(global::System.Func<string, string> valueSelector)
			{
				Id = valueSelector(Id);
				return this;
			}

			public LearnEnglish.Client.OrderingItemData.Builder WithVersion(int value)
			{
				Version = value;
				return this;
			}
			public LearnEnglish.Client.OrderingItemData.Builder WithVersion(global::System.Func<int, int> valueSelector)
			{
				Version = valueSelector(Version);
				return this;
			}

			/// <summary>
			/// Some starts from its item; None starts from Default with _isNone set.
			/// </summary>
			public static global::LearnEnglish.Client.OrderingItemData.Builder FromOption(global::Uno.Option<global::LearnEnglish.Client.OrderingItemData> original)
			{
				if (original.MatchSome(out var value)){
					return new global::LearnEnglish.Client.OrderingItemData.Builder(value);
				}
				else
				{
					return new global::LearnEnglish.Client.OrderingItemData.Builder()
					{
						_isNone = true,
					};
				}
			}

			/// <summary>
			/// Unlike the card builders this checks only _isNone; every setter that records a
			/// change also clears it, so a changed builder yields Some.
			/// </summary>
			public global::Uno.Option<global::LearnEnglish.Client.OrderingItemData> ToOptionImmutable()
				=> _isNone ? global::LearnEnglish.Client.OrderingItemData.None : global::Uno.Option.Some<LearnEnglish.Client.OrderingItemData>(ToImmutable());

			/// <summary>
			/// Lets an option be used where a builder is expected through FromOption.
			/// </summary>
			public static implicit operator global::LearnEnglish.Client.OrderingItemData.Builder(global::Uno.Option<global::LearnEnglish.Client.OrderingItemData> original)
				=> FromOption(original);

			/// <summary>
			/// Lets a builder be assigned to an option through ToOptionImmutable.
			/// </summary>
			public static implicit operator global::Uno.Option<global::LearnEnglish.Client.OrderingItemData>(global::LearnEnglish.Client.OrderingItemData.Builder builder)
				=> builder.ToOptionImmutable();
		}
	}
}
