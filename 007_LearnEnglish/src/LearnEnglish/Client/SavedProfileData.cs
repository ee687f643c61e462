/*
 * Holds a saved profile as an immutable value. It adds a Timestamp to the inherited profile fields
 * and offers typed views over entries in the inherited Preferences collection. New instances come
 * from the nested Builder, which records only values that differ from the instance it started
 * from. When nothing ends up different, ToImmutable returns that starting instance. Equality
 * compares cached hash codes first, then Timestamp, then the base type's fields; the hash comes
 * only from the base type, so Timestamp never changes it.
 */
#pragma warning disable CS0108 // hides inherited member

using System;
using System.Collections.Generic;
using System.Collections.Immutable;
using System.Linq;
using Uno;
using Uno.Extensions;
using Uno.Equality;

namespace LearnEnglish.Client
{
    [Uno.GeneratedImmutable]
    [Immutable]
    [GeneratedEquality]
    [ImmutableBuilder(typeof(SavedProfileData.Builder))]
    public class SavedProfileData : ProfileData, System.IEquatable<SavedProfileData>
    {

        /// <summary>
        /// Filled on the first GetHashCode call and reused afterwards, which relies on the hashed
        /// values not changing after construction.
        /// </summary>
        private int? _computedHashCode;

        /// <summary>
        /// Shared starting point built by the protected constructor. Builders given no original or
        /// a null original read through to it, so its Timestamp is what an unset Timestamp reads.
        /// </summary>
        public static readonly SavedProfileData Default = new SavedProfileData();
        public static readonly Uno.Option<SavedProfileData> None = Uno.Option.None<SavedProfileData>();

        public System.DateTimeOffset Timestamp { get; } = System.DateTimeOffset.MinValue;
        
        /// <summary>
        /// Recomputed on every read from the "bookmarks" preference and split on semicolons with
        /// empty pieces dropped: "a;;b;" gives [a, b], and a null value gives an empty list.
        /// SingleOrDefault throws if two preferences match the key. Derived from Preferences, so it
        /// is kept out of serialization and equality.
        /// </summary>
        [Uno.Serialization.SerializationIgnore]
        [EqualityIgnore]
        public System.Collections.Immutable.ImmutableList<string> Bookmarks => (Preferences.Safe().SingleOrDefault(p => p.Key.Equals("bookmarks")).Value ?? string.Empty).Split(new[] { ';' }, StringSplitOptions.RemoveEmptyEntries).Safe().ToImmutableList();
        
        /// <summary>
        /// Same parsing as Bookmarks, read from the "surveys" preference.
        /// </summary>
        [Uno.Serialization.SerializationIgnore]
        [EqualityIgnore]
        public System.Collections.Immutable.ImmutableList<string> AnsweredSurveys => (Preferences.Safe().SingleOrDefault(p => p.Key.Equals("surveys")).Value ?? string.Empty).Split(new[] { ';' }, StringSplitOptions.RemoveEmptyEntries).Safe().ToImmutableList();
        
        /// <summary>
        /// Same parsing again, read from the "skippedsurveys" preference.
        /// </summary>
        [Uno.Serialization.SerializationIgnore]
        [EqualityIgnore]
        public System.Collections.Immutable.ImmutableList<string> SkippedSurveys => (Preferences.Safe().SingleOrDefault(p => p.Key.Equals("skippedsurveys")).Value ?? string.Empty).Split(new[] { ';' }, StringSplitOptions.RemoveEmptyEntries).Safe().ToImmutableList();
        
        /// <summary>
        /// Raw string of the "last_lesson_id" preference; a null value reads as an empty string,
        /// never null.
        /// </summary>
        [Uno.Serialization.SerializationIgnore]
        [EqualityIgnore]
        public string LastLessonId => Preferences.Safe().SingleOrDefault(p => p.Key.Equals("last_lesson_id")).Value ?? string.Empty;

        /// <summary>
        /// Same lookup for "last_activity_id", with the same empty-string fallback.
        /// </summary>
        [Uno.Serialization.SerializationIgnore]
        [EqualityIgnore]
        public string LastActivityId => Preferences.Safe().SingleOrDefault(p => p.Key.Equals("last_activity_id")).Value ?? string.Empty;

        /// <summary>
        /// Same lookup for "download_quality"; callers get the stored text without any validation.
        /// </summary>
        [Uno.Serialization.SerializationIgnore]
        [EqualityIgnore]
        public string DownloadQuality => Preferences.Safe().SingleOrDefault(p => p.Key.Equals("download_quality")).Value ?? string.Empty;
        
        [Uno.Serialization.SerializationIgnore]
        [EqualityIgnore]
        public bool WifiOnlyDownload
        {
            get
            {
                // A null value defaults to "True", so the option is on unless a preference turns
                // it off.
                var value = Preferences.Safe().SingleOrDefault(p => p.Key.Equals("wifi_only")).Value ?? "True";
                // TryParse ignores case and surrounding whitespace, so " FALSE " turns it off. A
                // value that does not parse, such as "yes", yields false rather than the default.
                return Boolean.TryParse(value, out var result) && result;
            }
        }

        [Uno.Serialization.SerializationIgnore]
        [EqualityIgnore]
        public bool SurveysEnabled
        {
            get
            {
                // Same default-on rule as WifiOnlyDownload, read from "surveys_enabled".
                var value = Preferences.Safe().SingleOrDefault(p => p.Key.Equals("surveys_enabled")).Value ?? "True";
                return Boolean.TryParse(value, out var result) && result;
            }
        }

        /// <summary>
        /// Builds Default. default(DateTimeOffset) is the same instant as the MinValue initializer.
        /// </summary>
        protected SavedProfileData()
        {
            this.Timestamp = default(System.DateTimeOffset);
        }

        /// <summary>
        /// Takes the builder's effective Timestamp, which is the original's value unless the
        /// builder changed it. The base constructor receives the same builder for the inherited
        /// fields.
        /// </summary>
        public SavedProfileData (SavedProfileData.Builder builder) : base((ProfileData.Builder) builder)
        {
            if (builder == null)
            {
                throw new System.ArgumentNullException(nameof(builder));
            }
            this.Timestamp = builder.Timestamp;
        }

        /// <summary>
        /// A builder made this way has no overrides, so it reads through to this instance until a
        /// field is changed.
        /// </summary>
        public static implicit operator Builder(SavedProfileData original)
        {
            return new SavedProfileData.Builder(original);
        }
        public static implicit operator SavedProfileData(Builder builder)
        {
            return builder.ToImmutable();
        }
        /// <summary>
        /// Null-aware comparison: two nulls are equal and one null is not. The same reference
        /// returns true before any field is read.
        /// </summary>
        public static bool Equals(SavedProfileData a, SavedProfileData b)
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
        
        public bool Equals(SavedProfileData other)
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
        /// Anything that is not a SavedProfileData becomes null through the as cast and compares
        /// unequal.
        /// </summary>
        public override bool Equals(object other)
        {
            return this.Equals(other as SavedProfileData);
        }
        
        private bool InnerEquals(SavedProfileData other)
        {
            // Quick rejection on cached hashes. Profiles that differ only in Timestamp share a
            // hash, so they pass this step and are separated by the next check.
            if (other.GetHashCode() != this.GetHashCode())
            {
                return false;
            }

            if (!EqualityComparer<System.DateTimeOffset>.Default.Equals(this.Timestamp, other.Timestamp))
            {
                return false;
            }

            // The remaining inherited fields are compared by the base type's equality.
            return base.Equals(other);
        }
        
        public static bool operator ==(SavedProfileData a, SavedProfileData b)
        {
            return Equals(a, b);
        }

        public static bool operator !=(SavedProfileData a, SavedProfileData b) => !(a == b);

        public override int GetHashCode()
        {
            // The assignment yields the stored nullable value, and the cast turns it back into an
            // int.
            return this._computedHashCode ?? (int)(this._computedHashCode = this.ComputeHashCode());
        }

        private int ComputeHashCode()
        {
            return base.GetHashCode();
        }
        
        /// <summary>
        /// Hides the base builder and reuses its _original, _isDirty and _cachedResult fields,
        /// adding tracking for Timestamp only.
        /// </summary>
        public new class Builder : ProfileData.Builder, Uno.IImmutableBuilder<SavedProfileData>
        {
            private System.DateTimeOffset _Timestamp;
            private bool _isTimestampSet;
            
            private bool _isNone;

            public Builder(SavedProfileData original) : base(original ?? Default)
            {
            }
            
            public Builder() : base(Default)
            {
            }
                
            public System.DateTimeOffset Timestamp
            {
                // While unset, the value reads through to the original, which is cast because it
                // is held in the base builder's field.
                get => this._isTimestampSet ? this._Timestamp : ((SavedProfileData) this._original).Timestamp;
                set
                {
                    // Setting the original's own value clears the override instead of storing it.
                    // _isDirty stays true if an earlier set raised it.
                    var defaultValue = ((SavedProfileData) this._original).Timestamp;
                    if(EqualityComparer<System.DateTimeOffset>.Default.Equals(defaultValue, value))
                    {
                        this._isTimestampSet = false;
                        this._Timestamp = default(System.DateTimeOffset);
                    }
                    else
                    {
                        this._isTimestampSet = true;
                        this._Timestamp = value;
                        this._isDirty = true;
                        this._isNone = false;
                    }

                    // Every set, even one that changes nothing, drops the cached result so the
                    // next ToImmutable rebuilds.
                    this._cachedResult = null;
                }
            }
            
            new public SavedProfileData ToImmutable()
            {
                // The as cast treats a cached result of another type as absent.
                var cachedResult = this._cachedResult as SavedProfileData;
                if (cachedResult != null)
                {
                    return cachedResult;
                }
                // Builds a candidate only when dirty and keeps it only if it differs from the
                // original; otherwise the original is cached and returned. For example, moving
                // Timestamp from T0 to T1 and back to T0 leaves _isDirty true, so a candidate is
                // built, found equal to the original and discarded.
                return this._isDirty && !object.Equals(cachedResult = new SavedProfileData(builder: this), this._original) ? (SavedProfileData) (this._cachedResult = (SavedProfileData) cachedResult) : (SavedProfileData) (this._cachedResult = this._original);
            }

            public SavedProfileData.Builder WithTimestamp(System.DateTimeOffset value)
            {
                this.Timestamp = value;
                return this;
            }
            public SavedProfileData.Builder WithTimestamp(Func<System.DateTimeOffset, System.DateTimeOffset> valueSelector)
            {
                // The selector receives the effective value, which is the original's value when
                // nothing was set.
                this.Timestamp = valueSelector(this.Timestamp);
                return this;
            }
            
            /// <summary>
            /// A None option yields a builder over Default flagged as None; a Some option yields a
            /// builder over its value.
            /// </summary>
            public static new Builder FromOption(Option<SavedProfileData> original)
            {
                return original.MatchSome(out var value)
                    ? new SavedProfileData.Builder(value)
                    : new SavedProfileData.Builder() { _isNone = true };
            }
            public Option<SavedProfileData> ToOptionImmutable()
            {
                // The None flag decides the result unless a Timestamp different from the
                // original's has been set, because that set clears the flag.
                return !this._isNone ? Option.Some<SavedProfileData>(ToImmutable()) : SavedProfileData.None;
            }
            
            public static implicit operator SavedProfileData.Builder(Option<SavedProfileData> original)
            {
                return FromOption(original);
            }
            public static implicit operator Option<SavedProfileData>(Builder builder)
            {
                return builder.ToOptionImmutable();
            }
        }
    }
}
