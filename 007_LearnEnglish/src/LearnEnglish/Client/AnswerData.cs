using System;
using System.Collections.Generic;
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
    [global::Uno.ImmutableBuilderAttribute(typeof(global::LearnEnglish.Client.AnswerData.Builder))]
    public class AnswerData : global::System.IEquatable<global::LearnEnglish.Client.AnswerData>, global::Uno.Equality.IKeyEquatable<global::LearnEnglish.Client.AnswerData>, global::Uno.Equality.IKeyEquatable
    {
        /// <summary>
        /// Used only to build Default, where every string is null, Version is 0 and IsCorrect is
        /// false.
        /// </summary>
        protected AnswerData()
        {
        }
        
        /// <summary>
        /// Reads each builder getter, so fields the builder never overrode come from its original.
        /// A null builder throws ArgumentNullException.
        /// </summary>
        public AnswerData(global::LearnEnglish.Client.AnswerData.Builder builder)
        {
            if (builder == null) throw new global::System.ArgumentNullException(nameof(builder));

            Id = builder.Id;
            Version = builder.Version;
            IsCorrect = builder.IsCorrect;
            FeedbackContentHtml = builder.FeedbackContentHtml;
            FeedbackTitle = builder.FeedbackTitle;
            AnswerHtml = builder.AnswerHtml;
        }

        [global::Uno.EqualityKeyAttribute()]
        public string Id { get; }

        public int Version { get; }

        public bool IsCorrect { get; }

        /// <summary>
        /// May hold HTML markup. Equality compares the raw text ordinally, so a change in
        /// whitespace or letter case makes two answers unequal.
        /// </summary>
        public string FeedbackContentHtml { get; }

        public string FeedbackTitle { get; }

        public string AnswerHtml { get; }

        /// <summary>
        /// Defines an implicit conversion of a 'AnswerData' to a 'AnswerData.Builder'
        /// </summary>
        /// <param name="original">The original instance.</param>
        public static implicit operator global::LearnEnglish.Client.AnswerData.Builder(global::LearnEnglish.Client.AnswerData original)
        {
            return new global::LearnEnglish.Client.AnswerData.Builder(original);
        }

        /// <summary>
        /// Defines an implicit conversion of a 'AnswerData.Builder' to a 'AnswerData'
        /// </summary>
        /// <param name="builder">The builder instance.</param>
        public static implicit operator global::LearnEnglish.Client.AnswerData(global::LearnEnglish.Client.AnswerData.Builder builder)
        {
            // A null builder throws a NullReferenceException here, because ToImmutable is called
            // on it directly.
            return builder.ToImmutable();
        }

        /// <summary>
        /// Returns a value indicating whether the values of two <see cref="T:LearnEnglish.Client.AnswerData" /> instances are equal.
        /// </summary>
        /// <param name="a">The first value to compare.</param>
        /// <param name="b">The second value to compare.</param>
        /// <returns>true if the <paramref name="a" /> parameter and the <paramref name="b" /> parameter have the same value; otherwise, false.</returns>
        public static bool Equals(global::LearnEnglish.Client.AnswerData a, global::LearnEnglish.Client.AnswerData b)
        {
            // Same reference, including two nulls, is equal without comparing fields.
            if (ReferenceEquals(a, b))
            {
                return true;
            }

            if (a is null)
            {
                return b is null;
            }

            // InnerEquals requires a non-null argument, and that is guaranteed by this point.
            return !(b is null) && a.InnerEquals(b);
        }
        
        /// <summary>
        /// Indicates whether this instance and a specified object are equal.
        /// </summary>
        /// <param name="other">The object to compare with the current instance.</param>
        /// <returns>true if other and this instance are the same type and represent the same value; otherwise, false.</returns>
        public bool Equals(global::LearnEnglish.Client.AnswerData other)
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
            // Non-AnswerData arguments become null through the cast and are reported unequal.
            return this.Equals(other as global::LearnEnglish.Client.AnswerData);
        }

        private bool InnerEquals(global::LearnEnglish.Client.AnswerData other)
        {
            // The hash uses Id only, and Id is compared right after, so a mismatch here is a sound
            // early exit.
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

            // Two answers with the same Id and text but opposite correctness are unequal, which
            // also makes the question that holds them unequal.
            if (IsCorrect != other.IsCorrect)
            {
                return false;
            }

            if (!global::System.StringComparer.Ordinal.Equals(FeedbackContentHtml, other.FeedbackContentHtml))
            {
                return false;
            }

            if (!global::System.StringComparer.Ordinal.Equals(FeedbackTitle, other.FeedbackTitle))
            {
                return false;
            }

            if (!global::System.StringComparer.Ordinal.Equals(AnswerHtml, other.AnswerHtml))
            {
                return false;
            }

            return true;
        }

        public static bool operator ==(global::LearnEnglish.Client.AnswerData a, global::LearnEnglish.Client.AnswerData b) => Equals(a, b);
        public static bool operator !=(global::LearnEnglish.Client.AnswerData a, global::LearnEnglish.Client.AnswerData b) => !Equals(a, b);
        private int? _computedHashCode;
        /// <summary>
        /// Computes a hash code for the current instance.
        /// </summary>
        /// <returns>A hash code for the current instance.</returns>
        public override int GetHashCode()
        {
            // Caching is valid because all fields are fixed at construction. A racing first call
            // just computes the same value twice.
            return _computedHashCode ?? (_computedHashCode = ComputeHashCode()).Value;
        }
        
        /// <summary>
        /// Only Id is hashed, so answers that differ only in correctness, feedback or HTML share a
        /// hash code.
        /// </summary>
        private int ComputeHashCode()
        {
            // A null Id keeps the seed, so Default and every AnswerData with a null Id hash to
            // 104729.
            var hashCode = 104729;
            if (!(Id is null))
            {
                // The product wraps on overflow. Ordinal string hashes can vary between processes,
                // so this value is not stable across runs.
                hashCode = (global::System.StringComparer.Ordinal.GetHashCode(Id) * 223469) ^ hashCode;
            }

            return hashCode;
        }
        
        public bool KeyEquals(object other)
        {
            return this.KeyEquals(other as global::LearnEnglish.Client.AnswerData);
        }
        
        public bool KeyEquals(global::LearnEnglish.Client.AnswerData other)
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
        /// Only Id decides key equality, so an edited answer stays key-equal to its earlier
        /// version.
        /// </summary>
        private bool InnerKeyEquals(global::LearnEnglish.Client.AnswerData other)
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
            // This matches ComputeHashCode exactly, so the key hash and the value hash coincide
            // for this type.
            var hashCode = 104729;
            if (!(Id is null))
            {
                hashCode = (global::System.StringComparer.Ordinal.GetHashCode(Id) * 223469) ^ hashCode;
            }

            return hashCode;
        }
        
        /// <summary>
        /// The default, immutable instance of <see cref="T:LearnEnglish.Client.AnswerData" />.
        /// </summary>
        /// <remarks>
        /// This instance will be returned by <see cref="M:LearnEnglish.Client.AnswerData.Builder.ToImmutable">ToImmutable()</see> if:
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
        public static readonly global::LearnEnglish.Client.AnswerData Default = new global::LearnEnglish.Client.AnswerData();
        
        /// <summary>
        /// Represents the instance of <see cref="T:LearnEnglish.Client.AnswerData" /> which is considered
        /// to be, well, not existent.
        /// See <see cref="M:LearnEnglish.Client.AnswerData.Builder.ToOptionImmutable" /> for full description on semantic.
        /// </summary>		
        public static readonly global::Uno.Option<global::LearnEnglish.Client.AnswerData> None = global::Uno.Option.None<global::LearnEnglish.Client.AnswerData>();
        
        /// <summary>
        /// Creates a <see cref="AnswerData.Builder" /> instance with
        /// the current <see cref="T:LearnEnglish.Client.AnswerData" />
        /// as the original instance.
        /// </summary>
        public class Builder : global::Uno.IImmutableBuilder<AnswerData>
        {
            /// <summary>
            /// This is set on the first real change and never cleared, so it only signals that
            /// ToImmutable has to build and compare.
            /// </summary>
            protected bool _isDirty;
            protected readonly global::LearnEnglish.Client.AnswerData _original;
            protected global::LearnEnglish.Client.AnswerData _cachedResult;

            ///<summary>
            ///Instantiates a new 'AnswerData' builder with
            ///the provided original/unbuilt instance.
            ///</summary>
            ///<param name='original'>
            ///The original instance used by the builder.
            ///</param>
            public Builder(global::LearnEnglish.Client.AnswerData original)
            {
                // A null original falls back to Default, so the getters can read _original without
                // a null check.
                _original = original ?? global::LearnEnglish.Client.AnswerData.Default;
            }
            
            /// <summary>
            /// Instantiates a new 'AnswerData' builder instance.
            /// </summary>
            public Builder()
            {
                _original = global::LearnEnglish.Client.AnswerData.Default;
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
                    // The default string comparer here is ordinal, the same as the one InnerEquals
                    // uses, so a value judged unchanged here also compares equal there.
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

                    // Reset even on a no-op assignment, so ToImmutable always reflects the latest
                    // assignments.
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
            
            private bool _IsCorrect;
            private bool _isIsCorrectSet = false;

            public bool IsCorrect
            {
                get => _isIsCorrectSet
                    ? _IsCorrect
                    : _original.IsCorrect;
                set 
                {
                    var originalValue = _original.IsCorrect;
                    // Setting IsCorrect back to its original value drops the override without
                    // clearing _isDirty. ToImmutable then resolves the result by comparing values.
                    if (global::System.Collections.Generic.EqualityComparer<bool>.Default.Equals(originalValue, value))
                    {
                        _isIsCorrectSet = false;
                        _IsCorrect = default(bool);
                    }
                    else
                    {
                        _isIsCorrectSet = true;
                        _IsCorrect = value;
                        _isDirty = true;
                        // Only a value that differs from the original clears _isNone. On a builder
                        // from None, setting IsCorrect = false leaves it None, because Default
                        // already holds false.
                        _isNone = false;
                    }

                    _cachedResult = null;
                }
            }
            
            private string _FeedbackContentHtml;
            private bool _isFeedbackContentHtmlSet = false;

            public string FeedbackContentHtml
            {
                get => _isFeedbackContentHtmlSet
                    ? _FeedbackContentHtml
                    : _original.FeedbackContentHtml;
                set 
                {
                    var originalValue = _original.FeedbackContentHtml;
                    if (global::System.Collections.Generic.EqualityComparer<string>.Default.Equals(originalValue, value))
                    {
                        _isFeedbackContentHtmlSet = false;
                        _FeedbackContentHtml = default(string);
                    }
                    else
                    {
                        _isFeedbackContentHtmlSet = true;
                        _FeedbackContentHtml = value;
                        _isDirty = true;
                        _isNone = false;
                    }

                    _cachedResult = null;
                }
            }
            
            private string _FeedbackTitle;
            private bool _isFeedbackTitleSet = false;

            public string FeedbackTitle
            {
                get => _isFeedbackTitleSet
                    ? _FeedbackTitle
                    : _original.FeedbackTitle;
                set 
                {
                    var originalValue = _original.FeedbackTitle;
                    if (global::System.Collections.Generic.EqualityComparer<string>.Default.Equals(originalValue, value))
                    {
                        _isFeedbackTitleSet = false;
                        _FeedbackTitle = default(string);
                    }
                    else
                    {
                        _isFeedbackTitleSet = true;
                        _FeedbackTitle = value;
                        _isDirty = true;
                        _isNone = false;
                    }

                    _cachedResult = null;
                }
            }
            
            private string _AnswerHtml;
            private bool _isAnswerHtmlSet = false;

            public string AnswerHtml
            {
                get => _isAnswerHtmlSet
                    ? _AnswerHtml
                    : _original.AnswerHtml;
                set 
                {
                    var originalValue = _original.AnswerHtml;
                    if (global::System.Collections.Generic.EqualityComparer<string>.Default.Equals(originalValue, value))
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
                }
            }
            
            private bool _isNone = false;

            /// <summary>
            /// Creates a new instance of <see cref="T:LearnEnglish.Client.AnswerData"/>
            /// from the current state of the builder.
            /// </summary>
            /// <returns>A new instance of <see cref="global::LearnEnglish.Client.AnswerData" />.</returns>
            /// <remarks>
            /// <para>
            /// If a property value was modified through the builder, this will create a new instance,
            /// unless that instance equals the original instance used to create the builder.
            /// </para>
            /// <para>
            /// If the <c>builder</c> variable is an instance of <see cref="global::LearnEnglish.Client.AnswerData.Builder" />
            /// and it had <b>no</b> changes:
            /// --
            /// <c>
            /// builder.ToImmutable() == originalInstance
            /// </c>
            /// Returns true since no changes were made to the builder (through its property setters).
            /// </para>
            /// --
            /// <para>
            /// If the <c>builder</c> variable is an instance of <see cref="global::LearnEnglish.Client.AnswerData.Builder" />
            /// and it <b>had</b> changes:
            /// --
            /// <c>
            /// builder.ToImmutable() == originalInstance
            /// </c>
            /// Returns false since some changes <b>were</b> made to the builder (through its property setters).
            /// </para>
            /// </remarks>
            public AnswerData ToImmutable()
            {
                // The cache is valid until the next assignment, because every setter clears it.
                if (!(_cachedResult is null)) return _cachedResult;
                if (_isDirty)
                {
                    var newInstance = new global::LearnEnglish.Client.AnswerData(this);
                    // A dirty builder can still describe the original value, for example IsCorrect
                    // toggled and then toggled back. In that case the original reference is
                    // returned instead of an equal copy.
                    if (!object.Equals(newInstance, _original))
                    {
                        return _cachedResult = newInstance;
                    }
                }

                // An unchanged builder returns the original reference itself, so value equality
                // and reference identity both hold.
                return _cachedResult = _original;
            }
            
            /// <summary>
            /// Specifies the value to be used for the 'Id' property during its initialization.
            /// </summary>
            /// <param name="value">The value to initialize the 'Id' with.</param>
            public global::LearnEnglish.Client.AnswerData.Builder WithId(string value)
            {
                this.Id = value;
                return this;
            }
            
            /// <summary>
            /// Specifies the selector to be used to provide the value to be used for the 'Id' property during its initialization.
            /// </summary>
            /// <param name="valueSelector">The selector to initialize the 'Id' with.</param>
            /// <returns>The current builder.</returns>
            public global::LearnEnglish.Client.AnswerData.Builder WithId(global::System.Func<string, string> valueSelector)
            {
                this.Id = valueSelector(Id);
                return this;
            }
            
            /// <summary>
            /// Specifies the value to be used for the 'Version' property during its initialization.
            /// </summary>
            /// <param name="value">The value to initialize the 'Version' with.</param>
            public global::LearnEnglish.Client.AnswerData.Builder WithVersion(int value)
            {
                this.Version = value;
                return this;
            }
            
            /// <summary>
            /// Specifies the selector to be used to provide the value to be used for the 'Version' property during its initialization.
            /// </summary>
            /// <param name="valueSelector">The selector to initialize the 'Version' with.</param>
            /// <returns>The current builder.</returns>
            public global::LearnEnglish.Client.AnswerData.Builder WithVersion(global::System.Func<int, int> valueSelector)
            {
                this.Version = valueSelector(Version);
                return this;
            }
            
            /// <summary>
            /// Specifies the value to be used for the 'IsCorrect' property during its initialization.
            /// </summary>
            /// <param name="value">The value to initialize the 'IsCorrect' with.</param>
            public global::LearnEnglish.Client.AnswerData.Builder WithIsCorrect(bool value)
            {
                this.IsCorrect = value;
                return this;
            }
            
            /// <summary>
            /// Specifies the selector to be used to provide the value to be used for the 'IsCorrect' property during its initialization.
            /// </summary>
            /// <param name="valueSelector">The selector to initialize the 'IsCorrect' with.</param>
            /// <returns>The current builder.</returns>
            public global::LearnEnglish.Client.AnswerData.Builder WithIsCorrect(global::System.Func<bool, bool> valueSelector)
            {
                // The selector sees the effective value, so passing a negating function flips
                // whatever the builder would produce at this point.
                this.IsCorrect = valueSelector(IsCorrect);
                return this;
            }
            
            /// <summary>
            /// Specifies the value to be used for the 'FeedbackContentHtml' property during its initialization.
            /// </summary>
            /// <param name="value">The value to initialize the 'FeedbackContentHtml' with.</param>
            public global::LearnEnglish.Client.AnswerData.Builder WithFeedbackContentHtml(string value)
            {
                this.FeedbackContentHtml = value;
                return this;
            }
            
            /// <summary>
            /// Specifies the selector to be used to provide the value to be used for the 'FeedbackContentHtml' property during its initialization.
            /// </summary>
            /// <param name="valueSelector">The selector to initialize the 'FeedbackContentHtml' with.</param>
            /// <returns>The current builder.</returns>
            public global::LearnEnglish.Client.AnswerData.Builder WithFeedbackContentHtml(global::System.Func<string, string> valueSelector)
            {
                this.FeedbackContentHtml = valueSelector(FeedbackContentHtml);
                return this;
            }
            
            /// <summary>
            /// Specifies the value to be used for the 'FeedbackTitle' property during its initialization.
            /// </summary>
            /// <param name="value">The value to initialize the 'FeedbackTitle' with.</param>
            public global::LearnEnglish.Client.AnswerData.Builder WithFeedbackTitle(string value)
            {
                this.FeedbackTitle = value;
                return this;
            }
            
            /// <summary>
            /// Specifies the selector to be used to provide the value to be used for the 'FeedbackTitle' property during its initialization.
            /// </summary>
            /// <param name="valueSelector">The selector to initialize the 'FeedbackTitle' with.</param>
            /// <returns>The current builder.</returns>
            public global::LearnEnglish.Client.AnswerData.Builder WithFeedbackTitle(global::System.Func<string, string> valueSelector)
            {
                this.FeedbackTitle = valueSelector(FeedbackTitle);
                return this;
            }
            
            /// <summary>
            /// Specifies the value to be used for the 'AnswerHtml' property during its initialization.
            /// </summary>
            /// <param name="value">The value to initialize the 'AnswerHtml' with.</param>
            public global::LearnEnglish.Client.AnswerData.Builder WithAnswerHtml(string value)
            {
                this.AnswerHtml = value;
                return this;
            }
            
            /// <summary>
            /// Specifies the selector to be used to provide the value to be used for the 'AnswerHtml' property during its initialization.
            /// </summary>
            /// <param name="valueSelector">The selector to initialize the 'AnswerHtml' with.</param>
            /// <returns>The current builder.</returns>
            public global::LearnEnglish.Client.AnswerData.Builder WithAnswerHtml(global::System.Func<string, string> valueSelector)
            {
                this.AnswerHtml = valueSelector(AnswerHtml);
                return this;
            }
            
            public static global::LearnEnglish.Client.AnswerData.Builder FromOption(global::Uno.Option<global::LearnEnglish.Client.AnswerData> original)
            {
                if (original.MatchSome(out var instance))
                {
                    // Some always yields a builder with _isNone false, even when it wraps Default.
                    return new global::LearnEnglish.Client.AnswerData.Builder(instance);
                }

                return new global::LearnEnglish.Client.AnswerData.Builder()
                {
                    // The builder wraps Default but reports None until some field changes to a
                    // non-default value.
                    _isNone = true
                };
            }

            public global::Uno.Option<global::LearnEnglish.Client.AnswerData> ToOptionImmutable()
            {
                // The None path skips ToImmutable, so nothing is built or cached.
                return _isNone ? global::LearnEnglish.Client.AnswerData.None: global::Uno.Option.Some(this.ToImmutable());
            }
            
            /// <summary>
            /// Defines an implicit conversion of an <see cref="T:Uno.Option`1" /> to 
            /// an <see cref="global::LearnEnglish.Client.AnswerData.Builder" />.
            /// </summary>
            /// <param name="original">The original option.</param>
            public static implicit operator global::LearnEnglish.Client.AnswerData.Builder(global::Uno.Option<global::LearnEnglish.Client.AnswerData> original)
            {
                return FromOption(original);
            }

            /// <summary>
            /// Defines an implicit conversion of an <see cref="global::LearnEnglish.Client.AnswerData.Builder" /> to 
            /// an <see cref="T:Uno.Option`1" /> result.
            /// </summary>
            /// <param name="builder">The builder instance.</param>
            public static implicit operator global::Uno.Option<global::LearnEnglish.Client.AnswerData>(global::LearnEnglish.Client.AnswerData.Builder builder)
            {
                return builder.ToOptionImmutable();
            }

        }
    }
}
