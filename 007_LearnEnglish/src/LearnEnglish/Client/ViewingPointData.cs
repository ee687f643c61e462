/*
 * Represents a viewing point as five strings. Type and CaptionAnchor form its equality key;
 * ContentHtml, PreContext and PostContext carry its content. Full equality compares all five
 * ordinally, while both hash codes come from the two key fields only. So points that share a key
 * share a hash and are told apart by the field checks in InnerEquals. KeyEquals compares only the
 * key, so two points with different content count as the same item there. The nested Builder
 * records per-field overrides against a starting instance, and ToImmutable gives back that
 * instance unchanged when the result would equal it.
 */
#pragma warning disable CS0108 // hides inherited member

using System;
using System.Collections.Generic;
using System.Collections.Immutable;
using Uno;
using Uno.Extensions;
using Uno.Equality;
using Windows.UI.Xaml.Data;

namespace LearnEnglish.Client
{
    [Bindable]
    [Uno.GeneratedImmutable]
    [Immutable]
    [GeneratedEquality]
    [ImmutableBuilder(typeof(ViewingPointData.Builder))]
    public class ViewingPointData : System.IEquatable<ViewingPointData>, Uno.Equality.IKeyEquatable<ViewingPointData>, Uno.Equality.IKeyEquatable
    {

        /// <summary>
        /// Both caches are filled on first use and reused afterwards, since every property is
        /// get-only.
        /// </summary>
        private int? _computedHashCode;
        private int? _computedKeyHashCode;

        /// <summary>
        /// All five strings are null. Builders without an original, or with a null one, read
        /// through to it.
        /// </summary>
        public static readonly ViewingPointData Default = new ViewingPointData();
        public static readonly Uno.Option<ViewingPointData> None = Uno.Option.None<ViewingPointData>();

        /// <summary>
        /// Key field, compared ordinally by both Equals and KeyEquals.
        /// </summary>
        [EqualityKey(KeyEqualityMode.Sensitive)]
        public string Type { get; }
        [EqualityKey(KeyEqualityMode.Sensitive)]
        public string CaptionAnchor { get; }
        /// <summary>
        /// Not part of the key and not hashed, but still compared by Equals.
        /// </summary>
        public string ContentHtml { get; }
        public string PreContext { get; }
        public string PostContext { get; }

        /// <summary>
        /// Builds Default with every string null.
        /// </summary>
        protected ViewingPointData ()
        {
            this.Type = default(string);
            this.CaptionAnchor = default(string);
            this.ContentHtml = default(string);
            this.PreContext = default(string);
            this.PostContext = default(string);
        }

        /// <summary>
        /// Copies the builder's effective values; each unset field comes from the builder's
        /// original.
        /// </summary>
        public ViewingPointData (ViewingPointData.Builder builder)
        {
            if (builder == null)
            {
                throw new System.ArgumentNullException(nameof(builder));
            }
            this.Type = builder.Type;
            this.CaptionAnchor = builder.CaptionAnchor;
            this.ContentHtml = builder.ContentHtml;
            this.PreContext = builder.PreContext;
            this.PostContext = builder.PostContext;
        }

        /// <summary>
        /// Gives a builder with no overrides over this instance.
        /// </summary>
        public static implicit operator Builder(ViewingPointData original)
        {
            return new ViewingPointData.Builder(original);
        }
        /// <summary>
        /// Runs ToImmutable, so an unchanged builder gives back its original instance.
        /// </summary>
        public static implicit operator ViewingPointData(Builder builder)
        {
            return builder.ToImmutable();
        }
        /// <summary>
        /// Two nulls are equal and one null is not. The same reference returns true before any
        /// string is compared.
        /// </summary>
        public static bool Equals(ViewingPointData a, ViewingPointData b)
        {
            if (object.ReferenceEquals(a, b))
            {
                return true;
            }
            if (object.ReferenceEquals(a, null))
            {
                return object.ReferenceEquals(b, null);
            }
            return !object.ReferenceEquals(b, null) && a.InnerEquals(b);
        }
        
        public bool Equals(ViewingPointData other)
        {
            if (object.ReferenceEquals(this, other))
            {
                return true;
            }
            if (object.ReferenceEquals(other, null))
            {
                return false;
            }
            return this.InnerEquals(other);
        }
        
        /// <summary>
        /// A non-ViewingPointData object becomes null through the as cast and compares unequal.
        /// </summary>
        public override bool Equals(object other)
        {
            return this.Equals(other as ViewingPointData);
        }
        
        private bool InnerEquals(ViewingPointData other)
        {
            // The hash covers only Type and CaptionAnchor. Two points with the same key but
            // different ContentHtml pass this check and fail at the ContentHtml comparison below.
            if (other.GetHashCode() != this.GetHashCode())
            {
                return false;
            }

            // Ordinal comparison is case-sensitive and ignores culture. Two nulls are equal here,
            // but null and an empty string are not.
            if (!StringComparer.Ordinal.Equals(this.Type, other.Type))
            {
                return false;
            }

            if (!StringComparer.Ordinal.Equals(this.CaptionAnchor, other.CaptionAnchor))
            {
                return false;
            }

            // The content fields are compared only after both key fields match.
            if (!StringComparer.Ordinal.Equals(this.ContentHtml, other.ContentHtml))
            {
                return false;
            }

            if (!StringComparer.Ordinal.Equals(this.PreContext, other.PreContext))
            {
                return false;
            }

            if (!StringComparer.Ordinal.Equals(this.PostContext, other.PostContext))
            {
                return false;
            }

            // Reached only when the hashes and all five strings match.
            return true;
        }
        
        public static bool operator ==(ViewingPointData a, ViewingPointData b)
        {
            return Equals(a, b);
        }

        public static bool operator !=(ViewingPointData a, ViewingPointData b) => !(a == b);

        public override int GetHashCode()
        {
            return this._computedHashCode ?? (int)(this._computedHashCode = this.ComputeHashCode());
        }

        private int ComputeHashCode()
        {
            unchecked
            {
                // A null field is skipped rather than hashed. A point with both key fields null
                // therefore hashes to the seed 104729, as Default does.
                var hashCode = 104729;
                // Each key field's ordinal hash is scaled by its own multiplier before the XOR,
                // and unchecked lets the product wrap.
                hashCode = (this.Type != null ? StringComparer.Ordinal.GetHashCode(this.Type) * 223469 ^ hashCode : hashCode);
                hashCode = (this.CaptionAnchor != null ? StringComparer.Ordinal.GetHashCode(this.CaptionAnchor) * 224743 ^ hashCode : hashCode);
                return hashCode;
            }
        }

        /// <summary>
        /// Returns false for any object that is not a ViewingPointData.
        /// </summary>
        public bool KeyEquals(object other)
        {
            return this.KeyEquals(other as ViewingPointData);
        }

        /// <summary>
        /// Same reference is true and null is false; otherwise only the key fields decide.
        /// </summary>
        public bool KeyEquals(ViewingPointData other)
        {
            if (object.ReferenceEquals(this, other))
            {
                return true;
            }
            if (object.ReferenceEquals(other, null))
            {
                return false;
            }
            return this.InnerKeyEquals(other);
        }
        
        private bool InnerKeyEquals(ViewingPointData other)
        {
            // Quick rejection on the cached key hash, before the two string comparisons.
            if (other.GetKeyHashCode() != this.GetKeyHashCode())
            {
                return false;
            }

            // Content fields are ignored here, so points with the same Type and CaptionAnchor are
            // key-equal even if their HTML differs.
            if (!StringComparer.Ordinal.Equals(this.Type, other.Type))
            {
                return false;
            }

            if (!StringComparer.Ordinal.Equals(this.CaptionAnchor, other.CaptionAnchor))
            {
                return false;
            }

            return true;
        }
        
        /// <summary>
        /// Cached apart from GetHashCode, although both return the same number for any instance.
        /// </summary>
        public int GetKeyHashCode()
        {
            return this._computedKeyHashCode ?? (int)(this._computedKeyHashCode = this.ComputeKeyHashCode());
        }

        /// <summary>
        /// Same seed, multipliers and null skipping as ComputeHashCode, because the full hash
        /// already uses only the key.
        /// </summary>
        private int ComputeKeyHashCode()
        {
            unchecked
            {
                var hashCode = 104729;
                hashCode = (this.Type != null ? StringComparer.Ordinal.GetHashCode(this.Type) * 223469 ^ hashCode : hashCode);
                hashCode = (this.CaptionAnchor != null ? StringComparer.Ordinal.GetHashCode(this.CaptionAnchor) * 224743 ^ hashCode : hashCode);
                return hashCode;
            }
        }

        /// <summary>
        /// Starts from an original, which is Default when none or null is given, and keeps a value
        /// and a set flag for each of the five strings.
        /// </summary>
        public class Builder : Uno.IImmutableBuilder<ViewingPointData>
        {
            /// <summary>
            /// Raised by the first set that differs from the original; no setter lowers it.
            /// </summary>
            protected bool _isDirty;
            protected readonly ViewingPointData _original;
            /// <summary>
            /// The last ToImmutable result, cleared by every setter.
            /// </summary>
            protected ViewingPointData _cachedResult;
            
            private string _Type;
            private bool _isTypeSet;
            
            private string _CaptionAnchor;
            private bool _isCaptionAnchorSet;
            
            private string _ContentHtml;
            private bool _isContentHtmlSet;
            
            private string _PreContext;
            private bool _isPreContextSet;
            
            private string _PostContext;
            private bool _isPostContextSet;
            
            /// <summary>
            /// True only for builders made from a None option; any set that changes a field clears
            /// it.
            /// </summary>
            private bool _isNone;

            public Builder(ViewingPointData original)
            {
                this._original = original ?? Default;
            }
            
            public Builder()
            {
                this._original = Default;
            }

            public string Type
            {
                // While unset, Type reads through to the original's value.
                get => this._isTypeSet ? this._Type : this._original.Type;
                set
                {
                    var defaultValue = this._original.Type;
                    // EqualityComparer<string>.Default compares ordinally, matching InnerEquals.
                    // So setting "Word" over an original "word" counts as a change.
                    if(EqualityComparer<string>.Default.Equals(defaultValue, value))
                    {
                        this._isTypeSet = false;
                        // Reverting drops the stored string, and the getter goes back to reading
                        // the original.
                        this._Type = null;
                    }
                    else
                    {
                        this._isTypeSet = true;
                        this._Type = value;
                        this._isDirty = true;
                        this._isNone = false;
                    }

                    // Cleared on every set so a stale result is never returned.
                    this._cachedResult = null;
                }
            }
            
            public string CaptionAnchor
            {
                get => this._isCaptionAnchorSet ? this._CaptionAnchor : this._original.CaptionAnchor;
                set
                {
                    var defaultValue = this._original.CaptionAnchor;
                    // Assigning null over a non-null original anchor is a real change: the flag is
                    // raised, null is stored, and the built point has no anchor.
                    if(EqualityComparer<string>.Default.Equals(defaultValue, value))
                    {
                        this._isCaptionAnchorSet = false;
                        this._CaptionAnchor = null;
                    }
                    else
                    {
                        this._isCaptionAnchorSet = true;
                        this._CaptionAnchor = value;
                        this._isDirty = true;
                        this._isNone = false;
                    }

                    this._cachedResult = null;
                }
            }
            
            public string ContentHtml
            {
                get => this._isContentHtmlSet ? this._ContentHtml : this._original.ContentHtml;
                set
                {
                    var defaultValue = this._original.ContentHtml;
                    // ContentHtml is outside the hash, so changing it alters Equals for the built
                    // point but not its GetHashCode.
                    if(EqualityComparer<string>.Default.Equals(defaultValue, value))
                    {
                        this._isContentHtmlSet = false;
                        this._ContentHtml = null;
                    }
                    else
                    {
                        this._isContentHtmlSet = true;
                        this._ContentHtml = value;
                        this._isDirty = true;
                        this._isNone = false;
                    }

                    this._cachedResult = null;
                }
            }
            
            public string PreContext
            {
                get => this._isPreContextSet ? this._PreContext : this._original.PreContext;
                set
                {
                    var defaultValue = this._original.PreContext;
                    // With a null original PreContext, assigning an empty string is a change,
                    // because the comparer separates "" from null.
                    if(EqualityComparer<string>.Default.Equals(defaultValue, value))
                    {
                        this._isPreContextSet = false;
                        this._PreContext = null;
                    }
                    else
                    {
                        this._isPreContextSet = true;
                        this._PreContext = value;
                        this._isDirty = true;
                        this._isNone = false;
                    }

                    this._cachedResult = null;
                }
            }
            
            public string PostContext
            {
                get => this._isPostContextSet ? this._PostContext : this._original.PostContext;
                set
                {
                    var defaultValue = this._original.PostContext;
                    // Reverting clears the override but not _isDirty. ToImmutable still builds a
                    // candidate, then returns the original once the comparison finds them equal.
                    if(EqualityComparer<string>.Default.Equals(defaultValue, value))
                    {
                        this._isPostContextSet = false;
                        this._PostContext = null;
                    }
                    else
                    {
                        this._isPostContextSet = true;
                        this._PostContext = value;
                        this._isDirty = true;
                        this._isNone = false;
                    }

                    this._cachedResult = null;
                }
            }
            
            public ViewingPointData ToImmutable()
            {
                var cachedResult = this._cachedResult;
                if (cachedResult != null)
                {
                    return cachedResult;
                }
                // For example, changing ContentHtml from "a" to "b" gives a new instance with the
                // same key and hash as the original. Setting it back to "a" makes the candidate
                // equal the original, which is then returned instead.
                return this._isDirty && !object.Equals(cachedResult = new ViewingPointData(builder: this), this._original) ? this._cachedResult = cachedResult : this._cachedResult = this._original;
            }

            public ViewingPointData.Builder WithType(string value)
            {
                this.Type = value;
                return this;
            }
            /// <summary>
            /// The selector receives the effective Type, which is the original's when unset.
            /// </summary>
            public ViewingPointData.Builder WithType(Func<string, string> valueSelector)
            {
                this.Type = valueSelector(this.Type);
                return this;
            }
            public ViewingPointData.Builder WithCaptionAnchor(string value)
            {
                this.CaptionAnchor = value;
                return this;
            }
            /// <summary>
            /// The selector receives the effective CaptionAnchor, so it can build on the original's
            /// value.
            /// </summary>
            public ViewingPointData.Builder WithCaptionAnchor(Func<string, string> valueSelector)
            {
                this.CaptionAnchor = valueSelector(this.CaptionAnchor);
                return this;
            }
            public ViewingPointData.Builder WithContentHtml(string value)
            {
                this.ContentHtml = value;
                return this;
            }
            /// <summary>
            /// The selector receives the effective ContentHtml, which may be null when neither the
            /// builder nor the original has one.
            /// </summary>
            public ViewingPointData.Builder WithContentHtml(Func<string, string> valueSelector)
            {
                this.ContentHtml = valueSelector(this.ContentHtml);
                return this;
            }
            public ViewingPointData.Builder WithPreContext(string value)
            {
                this.PreContext = value;
                return this;
            }
            public ViewingPointData.Builder WithPreContext(Func<string, string> valueSelector)
            {
                this.PreContext = valueSelector(this.PreContext);
                return this;
            }
            public ViewingPointData.Builder WithPostContext(string value)
            {
                this.PostContext = value;
                return this;
            }
            public ViewingPointData.Builder WithPostContext(Func<string, string> valueSelector)
            {
                this.PostContext = valueSelector(this.PostContext);
                return this;
            }
            
            /// <summary>
            /// A None option gives a builder over Default with _isNone raised; a Some option gives
            /// a builder over its value.
            /// </summary>
            public static Builder FromOption(Option<ViewingPointData> original)
            {
                return original.MatchSome(out var value)
                    ? new ViewingPointData.Builder(value)
                    : new ViewingPointData.Builder() { _isNone = true };
            }
            public Option<ViewingPointData> ToOptionImmutable()
            {
                // While the flag is raised this returns None, even though ToImmutable alone would
                // return Default.
                return !this._isNone ? Option.Some<ViewingPointData>(ToImmutable()) : ViewingPointData.None;
            }
            
            public static implicit operator ViewingPointData.Builder(Option<ViewingPointData> original)
            {
                return FromOption(original);
            }
            /// <summary>
            /// Converting a builder to an option goes through ToOptionImmutable, so the None flag
            /// carries over.
            /// </summary>
            public static implicit operator Option<ViewingPointData>(Builder builder)
            {
                return builder.ToOptionImmutable();
            }
        }
    }
}
