/*
 * Describes a span of a video by two integers, Start and End, as an immutable value built through
 * a nested Builder. Start and End form both the equality key and the whole of ordinary equality.
 * So KeyEquals and Equals agree for every pair, and both cached hash codes hold the same number. A
 * builder keeps an override only for a field set to something other than its starting instance's
 * value. ToImmutable returns that starting instance whenever the result would equal it, and the
 * Option conversions carry a missing segment through a builder as a None flag.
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
    [ImmutableBuilder(typeof(VideoSegmentData.Builder))]
    public class VideoSegmentData : System.IEquatable<VideoSegmentData>, Uno.Equality.IKeyEquatable<VideoSegmentData>, Uno.Equality.IKeyEquatable
    {
        /// <summary>
        /// Both hash caches are filled on first use and then reused, which works because Start and
        /// End are get-only.
        /// </summary>
        private int? _computedHashCode;
        private int? _computedKeyHashCode;
        /// <summary>
        /// Has Start 0 and End 0. Every builder without an original, or with a null one, reads
        /// through to it.
        /// </summary>
        public static readonly VideoSegmentData Default = new VideoSegmentData();
        public static readonly Uno.Option<VideoSegmentData> None = Uno.Option.None<VideoSegmentData>();

        [EqualityKey(KeyEqualityMode.Sensitive)]
        public int Start { get; }

        [EqualityKey(KeyEqualityMode.Sensitive)]
        public int End { get; }
        
        /// <summary>
        /// Derived as End minus Start, so it is negative when End comes before Start. It adds
        /// nothing beyond the two fields, so it is kept out of serialization and equality.
        /// </summary>
        [Umbrella.Web.Serialization.SerializationIgnore]
        [EqualityIgnore]
        public int Duration => this.End - this.Start;

        /// <summary>
        /// Builds Default with both bounds at zero.
        /// </summary>
        protected VideoSegmentData ()
        {
            this.Start = default(int);
            this.End = default(int);
        }

        /// <summary>
        /// Takes the builder's effective values, where any unset field falls back to the builder's
        /// original.
        /// </summary>
        public VideoSegmentData (VideoSegmentData.Builder builder)
        {
            if (builder == null)
            {
                throw new System.ArgumentNullException(nameof(builder));
            }
            this.Start = builder.Start;
            this.End = builder.End;
        }

        /// <summary>
        /// Gives a builder with no overrides over this instance.
        /// </summary>
        public static implicit operator Builder(VideoSegmentData original)
        {
            return new VideoSegmentData.Builder(original);
        }
        /// <summary>
        /// Conversion back runs ToImmutable, so an unchanged builder gives back its original
        /// instance.
        /// </summary>
        public static implicit operator VideoSegmentData(Builder builder)
        {
            return builder.ToImmutable();
        }
        /// <summary>
        /// Two nulls are equal and one null is not. The same reference returns true before the
        /// fields are compared.
        /// </summary>
        public static bool Equals(VideoSegmentData a, VideoSegmentData b)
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
        
        public bool Equals(VideoSegmentData other)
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
        /// A non-segment object becomes null through the as cast and compares unequal.
        /// </summary>
        public override bool Equals(object other)
        {
            return this.Equals(other as VideoSegmentData);
        }
        
        private bool InnerEquals(VideoSegmentData other)
        {
            // Different cached hashes prove inequality; equal hashes still need the field checks,
            // because distinct pairs can collide.
            if (other.GetHashCode() != this.GetHashCode())
            {
                return false;
            }

            if (this.Start != other.Start)
            {
                return false;
            }

            if (this.End != other.End)
            {
                return false;
            }

            return true;
        }
        
        public static bool operator ==(VideoSegmentData a, VideoSegmentData b)
        {
            return Equals(a, b);
        }

        public static bool operator !=(VideoSegmentData a, VideoSegmentData b) => !(a == b);

        public override int GetHashCode()
        {
            return this._computedHashCode ?? (int)(this._computedHashCode = this.ComputeHashCode());
        }

        private int ComputeHashCode()
        {
            // unchecked makes the products wrap instead of throwing, even if overflow checking is
            // enabled. A Start above about 9,610 already overflows when multiplied by 223469.
            unchecked
            {
                // With Start 0 and End 0, both products are 0 and XOR leaves the seed, so Default
                // hashes to 104729.
                var hashCode = 104729;
                // Each field gets its own multiplier before the XOR, so swapping Start and End
                // generally changes the hash.
                hashCode = this.Start * 223469 ^ hashCode;
                hashCode = this.End * 224743 ^ hashCode;
                return hashCode;
            }
        }

        /// <summary>
        /// Returns false for any object that is not a VideoSegmentData, through the as cast.
        /// </summary>
        public bool KeyEquals(object other)
        {
            return this.KeyEquals(other as VideoSegmentData);
        }

        public bool KeyEquals(VideoSegmentData other)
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
        
        private bool InnerKeyEquals(VideoSegmentData other)
        {
            // Same quick rejection as InnerEquals, using the separately cached key hash.
            if (other.GetKeyHashCode() != this.GetKeyHashCode())
            {
                return false;
            }

            if (this.Start != other.Start)
            {
                return false;
            }

            if (this.End != other.End)
            {
                return false;
            }

            return true;
        }
        
        /// <summary>
        /// Cached apart from GetHashCode, although the computation is the same.
        /// </summary>
        public int GetKeyHashCode()
        {
            return this._computedKeyHashCode ?? (int)(this._computedKeyHashCode = this.ComputeKeyHashCode());
        }

        /// <summary>
        /// Uses the same seed and multipliers as ComputeHashCode because the key covers the same
        /// two fields.
        /// </summary>
        private int ComputeKeyHashCode()
        {
            unchecked
            {
                var hashCode = 104729;
                hashCode = this.Start * 223469 ^ hashCode;
                hashCode = this.End * 224743 ^ hashCode;
                return hashCode;
            }
        }
        
        /// <summary>
        /// Starts from an original, which is Default when none or null is given, and keeps a value
        /// and a set flag for each field.
        /// </summary>
        public class Builder : Uno.IImmutableBuilder<VideoSegmentData>
        {
            /// <summary>
            /// Raised by the first set that differs from the original; no setter lowers it.
            /// </summary>
            protected bool _isDirty;
            protected readonly VideoSegmentData _original;
            /// <summary>
            /// The last ToImmutable result, cleared by every setter.
            /// </summary>
            protected VideoSegmentData _cachedResult;
            
            private int _Start;
            private bool _isStartSet;
            
            private int _End;
            private bool _isEndSet;
            
            /// <summary>
            /// True only for builders made from a None option; a set that changes a field clears
            /// it.
            /// </summary>
            private bool _isNone;

            public Builder(VideoSegmentData original)
            {
                this._original = original ?? Default;
            }
            
            public Builder()
            {
                this._original = Default;
            }

            public int Start
            {
                // While unset, Start reads the original's value.
                get => this._isStartSet ? this._Start : this._original.Start;
                set
                {
                    var defaultValue = this._original.Start;
                    // Assigning the original's value removes the override. For example, with
                    // original Start 10, setting 20 and then 10 leaves Start unset and reading 10.
                    if(EqualityComparer<int>.Default.Equals(defaultValue, value))
                    {
                        this._isStartSet = false;
                        this._Start = default(int);
                    }
                    else
                    {
                        this._isStartSet = true;
                        this._Start = value;
                        this._isDirty = true;
                        this._isNone = false;
                    }

                    // Cleared even when the value did not change, so the next ToImmutable compares
                    // again.
                    this._cachedResult = null;
                }
            }
            
            public int End
            {
                get => this._isEndSet ? this._End : this._original.End;
                set
                {
                    var defaultValue = this._original.End;
                    // Same revert-to-original rule as Start, applied to End.
                    if(EqualityComparer<int>.Default.Equals(defaultValue, value))
                    {
                        this._isEndSet = false;
                        this._End = default(int);
                    }
                    else
                    {
                        this._isEndSet = true;
                        this._End = value;
                        this._isDirty = true;
                        this._isNone = false;
                    }

                    this._cachedResult = null;
                }
            }
            
            public VideoSegmentData ToImmutable()
            {
                var cachedResult = this._cachedResult;
                if (cachedResult != null)
                {
                    return cachedResult;
                }
                // A dirty builder builds a candidate and keeps it only if it is unequal to the
                // original. Otherwise the original is cached and returned, so an unchanged builder
                // never allocates.
                return this._isDirty && !object.Equals(cachedResult = new VideoSegmentData(builder: this), this._original) ? this._cachedResult = cachedResult : this._cachedResult = this._original;
            }

            public VideoSegmentData.Builder WithStart(int value)
            {
                this.Start = value;
                return this;
            }
            /// <summary>
            /// The selector sees the effective Start, which is the original's when unset.
            /// </summary>
            public VideoSegmentData.Builder WithStart(Func<int, int> valueSelector)
            {
                this.Start = valueSelector(this.Start);
                return this;
            }
            public VideoSegmentData.Builder WithEnd(int value)
            {
                this.End = value;
                return this;
            }
            /// <summary>
            /// The selector sees the effective End, which is the original's when unset.
            /// </summary>
            public VideoSegmentData.Builder WithEnd(Func<int, int> valueSelector)
            {
                this.End = valueSelector(this.End);
                return this;
            }
            
            /// <summary>
            /// A None option gives a builder over Default with _isNone raised; a Some option gives
            /// a builder over its value.
            /// </summary>
            public static Builder FromOption(Option<VideoSegmentData> original)
            {
                return original.MatchSome(out var value)
                    ? new VideoSegmentData.Builder(value)
                    : new VideoSegmentData.Builder() { _isNone = true };
            }
            public Option<VideoSegmentData> ToOptionImmutable()
            {
                // Returns None while the flag is raised, even though ToImmutable would still
                // produce Default.
                return !this._isNone ? Option.Some<VideoSegmentData>(ToImmutable()) : VideoSegmentData.None;
            }
            
            public static implicit operator VideoSegmentData.Builder(Option<VideoSegmentData> original)
            {
                return FromOption(original);
            }
            public static implicit operator Option<VideoSegmentData>(Builder builder)
            {
                return builder.ToOptionImmutable();
            }
        }
    }
}
