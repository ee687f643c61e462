using System;
using System.Collections.Generic;
using System.Collections.Immutable;
using System.Linq;
using Uno;
using Uno.Extensions;
using Uno.Equality;
using Windows.UI.Xaml;

#pragma warning disable 108 // new keyword hiding
#pragma warning disable 114 // new keyword hiding
namespace LearnEnglish.Client
{
    [global::Windows.UI.Xaml.Data.BindableAttribute()]
    [global::Uno.GeneratedImmutableAttribute()]
    [global::Uno.ImmutableAttribute()]
    [global::Uno.GeneratedEqualityAttribute()]
    [global::Uno.ImmutableBuilderAttribute(typeof(global::LearnEnglish.Client.QuestionData.Builder))]
    public class QuestionData : global::System.IEquatable<global::LearnEnglish.Client.QuestionData>, global::Uno.Equality.IKeyEquatable<global::LearnEnglish.Client.QuestionData>, global::Uno.Equality.IKeyEquatable
    {
        /// <summary>
        /// Used only to build Default, whose Id and Question are null, Version is 0 and Answers is
        /// null, not an empty list.
        /// </summary>
        protected QuestionData()
        {
        }
        
        /// <summary>
        /// Copies the builder's effective values, meaning the overridden ones where set and the
        /// original's otherwise. A null builder throws ArgumentNullException.
        /// </summary>
        public QuestionData(global::LearnEnglish.Client.QuestionData.Builder builder)
        {
            if (builder == null) throw new global::System.ArgumentNullException(nameof(builder));

            Id = builder.Id;
            Version = builder.Version;
            Question = builder.Question;
            Answers = builder.Answers;
        }

        [global::Uno.EqualityKeyAttribute()]
        public string Id { get; }

        public int Version { get; }

        public string Question { get; }

        /// <summary>
        /// Can be null, which is the case on Default, so callers must check for null before
        /// enumerating.
        /// </summary>
        public global::System.Collections.Immutable.ImmutableList<global::LearnEnglish.Client.AnswerData> Answers { get; }

        /// <summary>
        /// Defines an implicit conversion of a 'QuestionData' to a 'QuestionData.Builder'
        /// </summary>
        /// <param name="original">The original instance.</param>
        public static implicit operator global::LearnEnglish.Client.QuestionData.Builder(global::LearnEnglish.Client.QuestionData original)
        {
            return new global::LearnEnglish.Client.QuestionData.Builder(original);
        }

        /// <summary>
        /// Defines an implicit conversion of a 'QuestionData.Builder' to a 'QuestionData'
        /// </summary>
        /// <param name="builder">The builder instance.</param>
        public static implicit operator global::LearnEnglish.Client.QuestionData(global::LearnEnglish.Client.QuestionData.Builder builder)
        {
            // A null builder throws a NullReferenceException here rather than an
            // ArgumentNullException, because ToImmutable is called directly on it.
            return builder.ToImmutable();
        }

        /// <summary>
        /// Returns a value indicating whether the values of two <see cref="T:LearnEnglish.Client.QuestionData" /> instances are equal.
        /// </summary>
        /// <param name="a">The first value to compare.</param>
        /// <param name="b">The second value to compare.</param>
        /// <returns>true if the <paramref name="a" /> parameter and the <paramref name="b" /> parameter have the same value; otherwise, false.</returns>
        public static bool Equals(global::LearnEnglish.Client.QuestionData a, global::LearnEnglish.Client.QuestionData b)
        {
            // Two nulls are equal, and the same reference is equal without comparing any fields.
            if (ReferenceEquals(a, b))
            {
                return true;
            }

            if (a is null)
            {
                return b is null;
            }

            // InnerEquals is reached only when both sides are non-null.
            return !(b is null) && a.InnerEquals(b);
        }
        
        /// <summary>
        /// Indicates whether this instance and a specified object are equal.
        /// </summary>
        /// <param name="other">The object to compare with the current instance.</param>
        /// <returns>true if other and this instance are the same type and represent the same value; otherwise, false.</returns>
        public bool Equals(global::LearnEnglish.Client.QuestionData other)
        {
            if (ReferenceEquals(this, other))
            {
                return true;
            }

            if (other is null)
            {
                return false;
            }

            return this.InnerEquals(other);
        }
        
        /// <summary>
        /// Indicates whether this instance and a specified object are equal.
        /// </summary>
        /// <param name="other">The object to compare with the current instance.</param>
        /// <returns>true if other and this instance are the same type and represent the same value; otherwise, false.</returns>
        public override bool Equals(object other)
        {
            // Objects of other types turn into null through the 'as' cast and compare unequal.
            // Subclass instances are still compared by their QuestionData fields.
            return this.Equals(other as global::LearnEnglish.Client.QuestionData);
        }

        private bool InnerEquals(global::LearnEnglish.Client.QuestionData other)
        {
            // The hash is built from Id alone, and Id is compared next, so a hash mismatch proves
            // inequality and returning early here never rejects an equal pair.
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

            if (!global::System.StringComparer.Ordinal.Equals(Question, other.Question))
            {
                return false;
            }

            // Answers go through the Uno collection comparer rather than reference equality, so
            // two questions holding separate lists with equal AnswerData items can compare equal.
            // Each item is then compared with AnswerData equality, which covers all six of its
            // fields.
            if (!global::Uno.Equality.SortedReadonlyCollectionEqualityComparer<global::System.Collections.Immutable.ImmutableList<global::LearnEnglish.Client.AnswerData>, global::LearnEnglish.Client.AnswerData>.Default.Equals(Answers, other.Answers))
            {
                return false;
            }

            return true;
        }

        public static bool operator ==(global::LearnEnglish.Client.QuestionData a, global::LearnEnglish.Client.QuestionData b) => Equals(a, b);
        public static bool operator !=(global::LearnEnglish.Client.QuestionData a, global::LearnEnglish.Client.QuestionData b) => !Equals(a, b);
        private int? _computedHashCode;
        /// <summary>
        /// Computes a hash code for the current instance.
        /// </summary>
        /// <returns>A hash code for the current instance.</returns>
        public override int GetHashCode()
        {
            // Caching is sound only because every property is get-only and set once in the
            // constructor. If two threads race here, both compute the same value, so the cache
            // stays consistent.
            return _computedHashCode ?? (_computedHashCode = ComputeHashCode()).Value;
        }
        
        /// <summary>
        /// Only Id feeds this hash, so instances that differ only in Version, Question or Answers
        /// share a hash code. That is allowed because equal values always share an Id, but many
        /// versions of one question will collide in a hash set.
        /// </summary>
        private int ComputeHashCode()
        {
            // A null Id leaves the seed unchanged, so every QuestionData with a null Id, including
            // Default, hashes to 104729.
            var hashCode = 104729;
            if (!(Id is null))
            {
                // The multiplication wraps on overflow in the default unchecked context. Ordinal
                // string hashes can differ between processes, so this value must not be persisted
                // or sent elsewhere.
                hashCode = (global::System.StringComparer.Ordinal.GetHashCode(Id) * 223469) ^ hashCode;
            }

            return hashCode;
        }
        
        public bool KeyEquals(object other)
        {
            return this.KeyEquals(other as global::LearnEnglish.Client.QuestionData);
        }
        
        public bool KeyEquals(global::LearnEnglish.Client.QuestionData other)
        {
            if (ReferenceEquals(this, other))
            {
                return true;
            }

            if (other is null)
            {
                return false;
            }

            return this.InnerKeyEquals(other);
        }

        /// <summary>
        /// Key equality looks at Id alone, so two versions of the same question are key-equal even
        /// when their text or answers differ.
        /// </summary>
        private bool InnerKeyEquals(global::LearnEnglish.Client.QuestionData other)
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
        
        private int? _computedKeyHashCode;
        public int GetKeyHashCode()
        {
            return _computedKeyHashCode ?? (_computedKeyHashCode = ComputeKeyHashCode()).Value;
        }
        
        private int ComputeKeyHashCode()
        {
            // This uses the same formula as ComputeHashCode, so for this type the key hash and the
            // value hash are always equal.
            var hashCode = 104729;
            if (!(Id is null))
            {
                hashCode = (global::System.StringComparer.Ordinal.GetHashCode(Id) * 223469) ^ hashCode;
            }

            return hashCode;
        }
        
        /// <summary>
        /// The default, immutable instance of <see cref="T:LearnEnglish.Client.QuestionData" />.
        /// </summary>
        /// <remarks>
        /// This instance will be returned by <see cref="M:LearnEnglish.Client.QuestionData.Builder.ToImmutable">ToImmutable()</see> if:
        /// <para>
        /// - the builder is for the default instance itself and was not modified
        ///   (i.e. builder was instantiated via new Builder()).
        /// </para>
        /// <para>
        /// - the builder (or original) instance had all of its property values set
        ///   to its source's default values (e.g. creating a new builder from
        ///   the builder already returned by ToImmutable will return back default instance).
        /// </para>
        /// </remarks>
        public static readonly global::LearnEnglish.Client.QuestionData Default = new global::LearnEnglish.Client.QuestionData();
        
        /// <summary>
        /// Represents the instance of <see cref="T:LearnEnglish.Client.QuestionData" /> which is considered
        /// to be, well, not existent.
        /// See <see cref="M:LearnEnglish.Client.QuestionData.Builder.ToOptionImmutable" /> for full description on semantic.
        /// </summary>		
        public static readonly global::Uno.Option<global::LearnEnglish.Client.QuestionData> None = global::Uno.Option.None<global::LearnEnglish.Client.QuestionData>();
        
        /// <summary>
        /// Creates a <see cref="QuestionData.Builder" /> instance with
        /// the current <see cref="T:LearnEnglish.Client.QuestionData" />
        /// as the original instance.
        /// </summary>
        public class Builder : global::Uno.IImmutableBuilder<QuestionData>
        {
            /// <summary>
            /// This becomes true on the first real change and is never reset, even when every field
            /// is later set back to its original value.
            /// </summary>
            protected bool _isDirty;
            protected readonly global::LearnEnglish.Client.QuestionData _original;
            protected global::LearnEnglish.Client.QuestionData _cachedResult;

            ///<summary>
            ///Instantiates a new 'QuestionData' builder with
            ///the provided original/unbuilt instance.
            ///</summary>
            ///<param name='original'>
            ///The original instance used by the builder.
            ///</param>
            public Builder(global::LearnEnglish.Client.QuestionData original)
            {
                // A null original is replaced with Default, so the getters never dereference null.
                // An implicit conversion from a null QuestionData therefore gives a builder over
                // Default.
                _original = original ?? global::LearnEnglish.Client.QuestionData.Default;
            }
            
            /// <summary>
            /// Instantiates a new 'QuestionData' builder instance.
            /// </summary>
            public Builder()
            {
                _original = global::LearnEnglish.Client.QuestionData.Default;
            }
            
            private string _Id;
            private bool _isIdSet = false;

            public string Id
            {
                get => _isIdSet
                    ? _Id
                    : _original.Id;
                set 
                {
                    var originalValue = _original.Id;
                    // Setting a value equal to the original clears the override, so the getter
                    // falls back to _original again. _isDirty is not cleared, so ToImmutable still
                    // builds an instance and compares it before deciding.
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
                        // Only a real change from the original clears _isNone. On a builder made
                        // from None, assigning a value equal to Default's, such as Version = 0,
                        // leaves it None.
                        _isNone = false;
                    }

                    // Cleared on every assignment, even a no-op, so the next ToImmutable
                    // re-evaluates the result.
                    _cachedResult = null;
                }
            }
            
            private int _Version;
            private bool _isVersionSet = false;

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
            
            private string _Question;
            private bool _isQuestionSet = false;

            public string Question
            {
                get => _isQuestionSet
                    ? _Question
                    : _original.Question;
                set 
                {
                    var originalValue = _original.Question;
                    if (global::System.Collections.Generic.EqualityComparer<string>.Default.Equals(originalValue, value))
                    {
                        _isQuestionSet = false;
                        _Question = default(string);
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
            
            private global::System.Collections.Immutable.ImmutableList<global::LearnEnglish.Client.AnswerData> _Answers;
            private bool _isAnswersSet = false;

            public global::System.Collections.Immutable.ImmutableList<global::LearnEnglish.Client.AnswerData> Answers
            {
                get => _isAnswersSet
                    ? _Answers
                    : _original.Answers;
                set 
                {
                    var originalValue = _original.Answers;
                    // ImmutableList does not override Equals, so this check is by reference.
                    // Assigning a new list with the same items still counts as a change and sets
                    // _isDirty, but ToImmutable later compares with collection equality and hands
                    // back the original.
                    if (global::System.Collections.Generic.EqualityComparer<global::System.Collections.Immutable.ImmutableList<global::LearnEnglish.Client.AnswerData>>.Default.Equals(originalValue, value))
                    {
                        _isAnswersSet = false;
                        _Answers = default(global::System.Collections.Immutable.ImmutableList<global::LearnEnglish.Client.AnswerData>);
                    }
                    else
                    {
                        _isAnswersSet = true;
                        _Answers = value;
                        _isDirty = true;
                        _isNone = false;
                    }

                    _cachedResult = null;
                }
            }
            
            private bool _isNone = false;

            /// <summary>
            /// Creates a new instance of <see cref="T:LearnEnglish.Client.QuestionData"/>
            /// from the current state of the builder.
            /// </summary>
            /// <returns>A new instance of <see cref="global::LearnEnglish.Client.QuestionData" />.</returns>
            /// <remarks>
            /// <para>
            /// If a property value was modified through the builder, this will create a new instance,
            /// unless that instance equals the original instance used to create the builder.
            /// </para>
            /// <para>
            /// If the <c>builder</c> variable is an instance of <see cref="global::LearnEnglish.Client.QuestionData.Builder" />
            /// and it had <b>no</b> changes:
            /// --
            /// <c>
            /// builder.ToImmutable() == originalInstance
            /// </c>
            /// Returns true since no changes were made to the builder (through its property setters).
            /// </para>
            /// --
            /// <para>
            /// If the <c>builder</c> variable is an instance of <see cref="global::LearnEnglish.Client.QuestionData.Builder" />
            /// and it <b>had</b> changes:
            /// --
            /// <c>
            /// builder.ToImmutable() == originalInstance
            /// </c>
            /// Returns false since some changes <b>were</b> made to the builder (through its property setters).
            /// </para>
            /// </remarks>
            public QuestionData ToImmutable()
            {
                // A cached result is returned as is until a setter runs, so calling this
                // repeatedly without changes costs nothing.
                if (!(_cachedResult is null)) return _cachedResult;
                if (_isDirty)
                {
                    var newInstance = new global::LearnEnglish.Client.QuestionData(this);
                    // A dirty builder can still describe the original value, for example after a
                    // field is changed and then set back. Returning _original in that case keeps
                    // reference identity, so callers can detect "no change" with a reference
                    // check.
                    if (!object.Equals(newInstance, _original))
                    {
                        return _cachedResult = newInstance;
                    }
                }

                // Caching _original also means repeated calls on an unchanged builder return the
                // same reference. Every setter clears this cache, so a later change is never
                // hidden.
                return _cachedResult = _original;
            }
            
            /// <summary>
            /// Specifies the value to be used for the 'Id' property during its initialization.
            /// </summary>
            /// <param name="value">The value to initialize the 'Id' with.</param>
            public global::LearnEnglish.Client.QuestionData.Builder WithId(string value)
            {
                this.Id = value;
                return this;
            }
            
            /// <summary>
            /// Specifies the selector to be used to provide the value to be used for the 'Id' property during its initialization.
            /// </summary>
            /// <param name="valueSelector">The selector to initialize the 'Id' with.</param>
            /// <returns>The current builder.</returns>
            public global::LearnEnglish.Client.QuestionData.Builder WithId(global::System.Func<string, string> valueSelector)
            {
                // The selector receives the effective current value, meaning the override if one
                // is set and the original's value otherwise.
                this.Id = valueSelector(Id);
                return this;
            }
            
            /// <summary>
            /// Specifies the value to be used for the 'Version' property during its initialization.
            /// </summary>
            /// <param name="value">The value to initialize the 'Version' with.</param>
            public global::LearnEnglish.Client.QuestionData.Builder WithVersion(int value)
            {
                this.Version = value;
                return this;
            }
            
            /// <summary>
            /// Specifies the selector to be used to provide the value to be used for the 'Version' property during its initialization.
            /// </summary>
            /// <param name="valueSelector">The selector to initialize the 'Version' with.</param>
            /// <returns>The current builder.</returns>
            public global::LearnEnglish.Client.QuestionData.Builder WithVersion(global::System.Func<int, int> valueSelector)
            {
                this.Version = valueSelector(Version);
                return this;
            }
            
            /// <summary>
            /// Specifies the value to be used for the 'Question' property during its initialization.
            /// </summary>
            /// <param name="value">The value to initialize the 'Question' with.</param>
            public global::LearnEnglish.Client.QuestionData.Builder WithQuestion(string value)
            {
                this.Question = value;
                return this;
            }
            
            /// <summary>
            /// Specifies the selector to be used to provide the value to be used for the 'Question' property during its initialization.
            /// </summary>
            /// <param name="valueSelector">The selector to initialize the 'Question' with.</param>
            /// <returns>The current builder.</returns>
            public global::LearnEnglish.Client.QuestionData.Builder WithQuestion(global::System.Func<string, string> valueSelector)
            {
                this.Question = valueSelector(Question);
                return this;
            }
            
            /// <summary>
            /// Specifies the value to be used for the 'Answers' property during its initialization.
            /// </summary>
            /// <param name="value">The value to initialize the 'Answers' with.</param>
            public global::LearnEnglish.Client.QuestionData.Builder WithAnswers(global::System.Collections.Immutable.ImmutableList<global::LearnEnglish.Client.AnswerData> value)
            {
                this.Answers = value;
                return this;
            }
            
            /// <summary>
            /// Specifies the selector to be used to provide the value to be used for the 'Answers' property during its initialization.
            /// </summary>
            /// <param name="valueSelector">The selector to initialize the 'Answers' with.</param>
            /// <returns>The current builder.</returns>
            public global::LearnEnglish.Client.QuestionData.Builder WithAnswers(global::System.Func<global::System.Collections.Immutable.ImmutableList<global::LearnEnglish.Client.AnswerData>, global::System.Collections.Immutable.ImmutableList<global::LearnEnglish.Client.AnswerData>> valueSelector)
            {
                // The selector gets the current list, which may be null when the original is
                // Default. It must handle that case.
                this.Answers = valueSelector(Answers);
                return this;
            }
            
            public static global::LearnEnglish.Client.QuestionData.Builder FromOption(global::Uno.Option<global::LearnEnglish.Client.QuestionData> original)
            {
                if (original.MatchSome(out var instance))
                {
                    // A Some option always gives an ordinary builder with _isNone false, even when
                    // the wrapped instance is Default.
                    return new global::LearnEnglish.Client.QuestionData.Builder(instance);
                }

                return new global::LearnEnglish.Client.QuestionData.Builder()
                {
                    // Starts from Default but is flagged as None, so ToOptionImmutable yields None
                    // until some property is set to a value that differs from Default.
                    _isNone = true
                };
            }

            public global::Uno.Option<global::LearnEnglish.Client.QuestionData> ToOptionImmutable()
            {
                // A None builder never calls ToImmutable, so no instance is built or cached on
                // this path.
                return _isNone ? global::LearnEnglish.Client.QuestionData.None: global::Uno.Option.Some(this.ToImmutable());
            }
            
            /// <summary>
            /// Defines an implicit conversion of an <see cref="T:Uno.Option`1" /> to 
            /// an <see cref="global::LearnEnglish.Client.QuestionData.Builder" />.
            /// </summary>
            /// <param name="original">The original option.</param>
            public static implicit operator global::LearnEnglish.Client.QuestionData.Builder(global::Uno.Option<global::LearnEnglish.Client.QuestionData> original)
            {
                return FromOption(original);
            }

            /// <summary>
            /// Defines an implicit conversion of an <see cref="global::LearnEnglish.Client.QuestionData.Builder" /> to 
            /// an <see cref="T:Uno.Option`1" /> result.
            /// </summary>
            /// <param name="builder">The builder instance.</param>
            public static implicit operator global::Uno.Option<global::LearnEnglish.Client.QuestionData>(global::LearnEnglish.Client.QuestionData.Builder builder)
            {
                return builder.ToOptionImmutable();
            }

        }
    }
}
