/*
 * Defines an immutable progress record with value equality, plus a mutable Builder for producing
 * changed copies. The record's properties are filled only from a Builder. The Builder reads
 * through to an original instance until a property is overridden, and ToImmutable returns either a
 * new record or the original when nothing differs. Equality compares all six properties ordinally
 * but hashes only ItemId, while KeyEquals compares ItemId alone. Option support lets a Builder
 * start from an empty Option and convert back to one.
 */
using System;
using Uno;
using Uno.Equality;

namespace LearnEnglish.Business
{
    [global::Windows.UI.Xaml.Data.BindableAttribute]
    [global::Uno.ImmutableAttribute]
    [global::Uno.GeneratedImmutableAttribute]
    [global::Uno.GeneratedEqualityAttribute]
    [global::Uno.ImmutableBuilderAttribute(typeof(Builder))]
    public class Progress
        : global::System.IEquatable<Progress>, global::Uno.Equality.IKeyEquatable<Progress>, global::Uno.Equality.IKeyEquatable
    {
        /// <summary>
        /// Built with the protected constructor, so its strings are null and its numbers zero;
        /// builders fall back to it when given no original, which makes these the baseline values
        /// that setters compare against.
        /// </summary>
        public static readonly Progress Default = new Progress();
    
        /// <summary>
        /// Shared empty Option that ToOptionImmutable returns for a builder started from None.
        /// </summary>
        public static readonly Option<Progress> None = Option.None<Progress>();
        /// <summary>
        /// Lazily filled hash caches; caching holds because every property is get-only and set once
        /// in the constructor.
        /// </summary>
        private global::System.Nullable<int> _computedHashCode;
        private global::System.Nullable<int> _computedKeyHashCode;
        protected Progress()
        {
        }
    
        /// <summary>
        /// Copies each property through the builder's getters, so any property the builder never
        /// overrode takes the builder's original's value.
        /// </summary>
        public Progress(global::LearnEnglish.Business.Progress.Builder builder)
        {
            if (builder == null)
            {
                throw new global::System.ArgumentNullException("builder");
            }
    
            ItemId = builder.ItemId;
            Type = builder.Type; 
            Value = builder.Value;
            LessonId = builder.LessonId;
            Status = builder.Status;
            Version = builder.Version;
        }
    
        /// <summary>
        /// Plain int with no range check; builders compare it against the original's value when it
        /// is set.
        /// </summary>
        public int Status { get; }
        /// <summary>
        /// Marks ItemId as the only key: KeyEquals and GetKeyHashCode look at it and nothing else.
        /// </summary>
        [global::Uno.EqualityKeyAttribute]
        public string ItemId { get; }
        public string Value { get; }
        public string LessonId { get; }
        public int Version { get; }
        public string Type { get; }

        /// <summary>
        /// The status an item has before anything is done on it.
        /// </summary>
        public static class ActivityStates
        {
            /// <summary>
            /// The New member of ProgressStatus as an int, for comparison with Status.
            /// </summary>
            public const int None = (int)ProgressStatus.New;
        }
    
        /// <summary>
        /// Excluded from equality; true only when ItemId, Value, LessonId and Type are all
        /// non-blank, so whitespace-only strings fail and Status and Version are not checked.
        /// </summary>
        [global::Uno.EqualityIgnoreAttribute]
        public bool IsValid => !string.IsNullOrWhiteSpace(ItemId) 
                            && !string.IsNullOrWhiteSpace(Value) 
                            && !string.IsNullOrWhiteSpace(LessonId)
                            && !string.IsNullOrWhiteSpace(Type);
    
        /// <summary>
        /// Converting a record to a Builder wraps it as the original; converting back calls
        /// ToImmutable, so an unchanged builder yields the very same instance.
        /// </summary>
        public static implicit operator Builder(global::LearnEnglish.Business.Progress original) => new Builder(original);
        public static implicit operator global::LearnEnglish.Business.Progress(global::LearnEnglish.Business.Progress.Builder builder) => builder.ToImmutable();
    
    
        public static bool Equals(Progress a, Progress b)
        {
            // Two nulls are equal and a single null is not; otherwise equal references
            // short-circuit before the field comparison.
            return ReferenceEquals(a, b) ? true : ((a is null) ? (b is null) : ((!(b is null)) && a.InnerEquals(b)));
        }
    
        /// <summary>
        /// Instance form: null is never equal, and the same reference always is.
        /// </summary>
        public bool Equals(global::LearnEnglish.Business.Progress other)
        {
            return ReferenceEquals(this, other) ? true : ((other is null) ? false : InnerEquals(other));
        }
    
        public override bool Equals(object other)
        {
            // Any object that is not a Progress becomes null through the as cast and compares
            // unequal.
            return this.Equals(other as Progress);
        }
    
        private bool InnerEquals(global::LearnEnglish.Business.Progress other)
        {
            // Hashes are checked first: since the hash depends only on ItemId, differing hashes
            // mean differing ItemIds and the field checks are skipped.
            if (other.GetHashCode() != GetHashCode())
            {
                return false;
            }
    
            if (Status != other.Status)
            {
               return false;
            }
    
            // Ordinal comparison is case-sensitive, so "A1" and "a1" are different items.
            if (!global::System.StringComparer.Ordinal.Equals(ItemId, other.ItemId))
            {
               return false;
            }
    
            if (!global::System.StringComparer.Ordinal.Equals(Value, other.Value))
            {
               return false;
            }
    
            if (!global::System.StringComparer.Ordinal.Equals(LessonId, other.LessonId))
            {
               return false;
            }
    
            if (Version != other.Version)
            {
               return false;
            }
    
            if (!global::System.StringComparer.Ordinal.Equals(Type, other.Type))
            {
               return false;
            }

            return true;
        }
    
        public static bool operator ==(Progress a, Progress b)
        {
            return Equals(a, b);
        }
    
        public static bool operator !=(Progress a, Progress b)
        {
            return !Equals(a, b);
        }
    
        public override global::System.Int32 GetHashCode()
        {
            // Computed on the first call and stored, so later calls reuse the cached value.
            return _computedHashCode ?? (_computedHashCode = ComputeHashCode()).Value;
        }
    
        private global::System.Int32 ComputeHashCode()
        {
            // Under unchecked the multiply may overflow and wrap instead of throwing; a null
            // ItemId leaves the hash at the 104729 seed, so all records without an ItemId share
            // one hash.
            global::System.Int32 hashCode = 104729;
    
            unchecked
            {
                if (ItemId != null)
                {
                    hashCode = (global::System.StringComparer.Ordinal.GetHashCode(ItemId) * 223469) ^ hashCode;
                }
            }
    
            return hashCode;
        }
    
        /// <summary>
        /// Same logic as Equals but on ItemId alone: two records with the same ItemId and different
        /// Status are key-equal yet not equal.
        /// </summary>
        public bool KeyEquals(object other)
        {
            return KeyEquals(other as Progress);
        }
    
        public bool KeyEquals(global::LearnEnglish.Business.Progress other)
        {
            return ReferenceEquals(this, other) ? true : ((other is null) ? false : InnerKeyEquals(other));
        }
    
        /// <summary>
        /// Compares key hashes first, then ItemId ordinally.
        /// </summary>
        private bool InnerKeyEquals(global::LearnEnglish.Business.Progress other)
        {
            if (other.GetKeyHashCode() != GetKeyHashCode())
            {
                return false;
            }
    
            if (!global::System.StringComparer.Ordinal.Equals(ItemId, other.ItemId))
            {
               return false;
            }
    
            return true;
        }
    
        /// <summary>
        /// Same formula as GetHashCode, so the two hashes are equal for any record; the result is
        /// kept in its own cache field.
        /// </summary>
        public global::System.Int32 GetKeyHashCode()
        {
            return _computedKeyHashCode ?? (_computedKeyHashCode = ComputeKeyHashCode()).Value;
        }
    
        private global::System.Int32 ComputeKeyHashCode()
        {
            global::System.Int32 hashCode = 104729;
    
            unchecked
            {
                if (ItemId != null)
                {
                    hashCode = (global::System.StringComparer.Ordinal.GetHashCode(ItemId) * 223469) ^ hashCode;
                }
            }
    
            return hashCode;
        }
    
        /// <summary>
        /// Collects changes against an original record; each property holds an override flag and a
        /// value, and only values that differ from the original become overrides.
        /// </summary>
        public class Builder : IImmutableBuilder<Progress>
        {
            /// <summary>
            /// Set by any setter that stores a differing value and never cleared, so it can stay
            /// true after values are set back; the equality check in ToImmutable covers that case.
            /// </summary>
            protected bool _isDirty = false;
            /// <summary>
            /// Never null; the getters read through to it, and ToImmutable may return it.
            /// </summary>
            protected readonly Progress _original;
            protected Progress _cachedResult;
            /// <summary>
            /// True only for a builder made by FromOption from an empty Option; a setter that
            /// stores a value differing from Default's clears it.
            /// </summary>
            private bool _isNone = false;
    
            public Builder(Progress original)
            {
                // A null original falls back to Default, so the getters never dereference null.
                _original = original ?? Progress.Default;
                
            }
    
            public Builder()
            {
                _original = Progress.Default;
               
            }
    
            public int Status
            {
                get 
                { 
                    // Reads through to the original until an override is stored.
                    if (!_isStatusSet)
                    {
                        return _original.Status;
                    }
                    else
                    {
                        return _Status;
                    }
                }
                set 
                {
                    var defaultValue = _original.Status;
    
                    // Setting the original's value again clears the override rather than storing
                    // it. Example: with original Status 2, setting 5 stores an override and marks
                    // the builder dirty; setting 2 afterwards clears the override, but _isDirty
                    // stays true.
                    if (global::System.Collections.Generic.EqualityComparer<int>.Default.Equals(defaultValue, value))
                    {
                        this._isStatusSet = false;
                        this._Status = default(global::System.Int32);
                    }
                    else
                    {
                        this._isStatusSet = true;
                        this._Status = value;
                        _isDirty = true;
                        _isNone = false;
                    }
    
                    // Every assignment drops the cached result, even one that restores the
                    // original value, so ToImmutable rebuilds on its next call.
                    _cachedResult = null;
                }
            }
            
            private int _Status;
            private bool _isStatusSet = false;
    
            public string ItemId
            {
                get 
                { 
                    if (!_isItemIdSet)
                    {
                        return _original.ItemId;
                    }
                    else
                    {
                        return _ItemId;
                    }
                }
                set 
                {
                    var defaultValue = _original.ItemId;
    
                    // Default string equality is ordinal, matching the record's own comparisons; a
                    // null value equals a null original.
                    if (global::System.Collections.Generic.EqualityComparer<string>.Default.Equals(defaultValue, value))
                    {
                        this._isItemIdSet = false;
                        this._ItemId = null;
                    }
                    else
                    {
                        this._isItemIdSet = true;
                        this._ItemId = value;
                        _isDirty = true;
                        _isNone = false;
                    }
    
                    _cachedResult = null;
                }
            }
            
            private string _ItemId;
            private bool _isItemIdSet = false;
    
            public string Value
            {
                get 
                { 
                    if (!_isValueSet)
                    {
                        return _original.Value;
                    }
                    else
                    {
                        return _Value;
                    }
                }
                set 
                {
                    var defaultValue = _original.Value;
    
                    if (global::System.Collections.Generic.EqualityComparer<string>.Default.Equals(defaultValue, value))
                    {
                        this._isValueSet = false;
                        this._Value = null;
                    }
                    else
                    {
                        this._isValueSet = true;
                        this._Value = value;
                        _isDirty = true;
                        _isNone = false;
                    }
    
                    _cachedResult = null;
                }
            }
            
            private string _Value;
            private bool _isValueSet = false;
    
            public string LessonId
            {
                get 
                { 
                    if (!_isLessonIdSet)
                    {
                        return _original.LessonId;
                    }
                    else
                    {
                        return _LessonId;
                    }
                }
                set 
                {
                    var defaultValue = _original.LessonId;
    
                    if (global::System.Collections.Generic.EqualityComparer<string>.Default.Equals(defaultValue, value))
                    {
                        this._isLessonIdSet = false;
                        this._LessonId = null;
                    }
                    else
                    {
                        this._isLessonIdSet = true;
                        this._LessonId = value;
                        _isDirty = true;
                        _isNone = false;
                    }
    
                    _cachedResult = null;
                }
            }
            
            private string _LessonId;
            private bool _isLessonIdSet = false;
    
            public int Version
            {
                get 
                { 
                    if (!_isVersionSet)
                    {
                        return _original.Version;
                    }
                    else
                    {
                        return _Version;
                    }
                }
                set 
                {
                    var defaultValue = _original.Version;
    
                    if (global::System.Collections.Generic.EqualityComparer<int>.Default.Equals(defaultValue, value))
                    {
                        this._isVersionSet = false;
                        this._Version = default(global::System.Int32);
                    }
                    else
                    {
                        this._isVersionSet = true;
                        this._Version = value;
                        _isDirty = true;
                        _isNone = false;
                    }
    
                    _cachedResult = null;
                }
            }
            
            private int _Version;
            private bool _isVersionSet = false;
    
            public string Type
            {
                get 
                { 
                    if (!_isTypeSet)
                    {
                        return _original.Type;
                    }
                    else
                    {
                        return _Type;
                    }
                }
                set 
                {
                    var defaultValue = _original.Type;
    
                    if (global::System.Collections.Generic.EqualityComparer<string>.Default.Equals(defaultValue, value))
                    {
                        this._isTypeSet = false;
                        this._Type = null;
                    }
                    else
                    {
                        this._isTypeSet = true;
                        this._Type = value;
                        _isDirty = true;
                        _isNone = false;
                    }
    
                    _cachedResult = null;
                }
            }
            
            private string _Type;
            private bool _isTypeSet = false;
    
    
            /// <summary>
            /// Returns the cached result when present. Otherwise it builds a record only if the
            /// builder is dirty, and hands back the original itself when nothing changed or the
            /// built record equals it, so callers can detect no-op edits by reference.
            /// </summary>
            public global::LearnEnglish.Business.Progress ToImmutable()
            {
                var builderResult = _cachedResult;
                if (builderResult != null)
                {
                    return builderResult;
                }
    
                if (_isDirty)
                {
                    var result = new global::LearnEnglish.Business.Progress(this);
    
                    // Catches the set-then-reset case: with Status changed from 2 to 5 and back to
                    // 2, the new record equals the original, so the original is returned and
                    // cached.
                    if (!object.Equals(result, _original))
                    {
                        return _cachedResult = result;
                    }
                }
                return _cachedResult = _original;
            }
    #region inner 'with' methods
    
            /// <summary>
            /// Each With method assigns through the property setter, so it follows the same reset
            /// and cache rules, and it returns this for chaining.
            /// </summary>
            public Progress.Builder WithStatus(int value)
            {
                Status = value;
                return this;
            }
    
            /// <summary>
            /// The selector receives the current effective value (the override, or else the
            /// original's), and its result is assigned just as in the plain overload.
            /// </summary>
            public Progress.Builder WithStatus(global::System.Func<int, int> valueSelector)
            {
                Status = valueSelector.Invoke(Status);
                return this;
            }
            
            public Progress.Builder WithItemId(string value)
            {
                ItemId = value;
                return this;
            }
    
            public Progress.Builder WithItemId(global::System.Func<string, string> valueSelector)
            {
                ItemId = valueSelector.Invoke(ItemId);
                return this;
            }
            
            public Progress.Builder WithValue(string value)
            {
                Value = value;
                return this;
            }
    
            public Progress.Builder WithValue(global::System.Func<string, string> valueSelector)
            {
                Value = valueSelector.Invoke(Value);
                return this;
            }
            
            public Progress.Builder WithLessonId(string value)
            {
                LessonId = value;
                return this;
            }
    
            public Progress.Builder WithLessonId(global::System.Func<string, string> valueSelector)
            {
                LessonId = valueSelector.Invoke(LessonId);
                return this;
            }
            
            public Progress.Builder WithVersion(int value)
            {
                Version = value;
                return this;
            }
    
            public Progress.Builder WithVersion(global::System.Func<int, int> valueSelector)
            {
                Version = valueSelector.Invoke(Version);
                return this;
            }
            
            public Progress.Builder WithType(string value)
            {
                Type = value;
                return this;
            }
    
            public Progress.Builder WithType(global::System.Func<string, string> valueSelector)
            {
                Type = valueSelector.Invoke(Type);
                return this;
            }
            
    #endregion
    
    #region Option support
    
            public static Builder FromOption(Option<global::LearnEnglish.Business.Progress> original)
            {
                // A Some value starts a normal builder on that record; None starts from Default
                // with _isNone set.
                if (original.MatchSome(out var value))
                {
                    return new Builder(value);
                }
                else
                {
                    // The object initializer sets _isNone after the parameterless constructor has
                    // taken Default as the original.
                    return new Builder
                    {
                        _isNone = true
                    };
                }
            }
    
            public Option<global::LearnEnglish.Business.Progress> ToOptionImmutable()
            {
                // Example: FromOption(None).WithVersion(0) stays None, because 0 equals Default's
                // Version and the setter leaves _isNone alone; WithVersion(1) yields Some.
                if (!_isNone)
                {
                    return Option.Some(ToImmutable());
                }
                else
                {
                    return global::LearnEnglish.Business.Progress.None;
                }
            }
            
            /// <summary>
            /// These implicit conversions let an Option be edited as a Builder and the Builder be
            /// assigned back to an Option.
            /// </summary>
            public static implicit operator Builder(Option<global::LearnEnglish.Business.Progress> original)
            {
                return FromOption(original);
            }
    
            public static implicit operator Option<global::LearnEnglish.Business.Progress>(Builder builder)
            {
                return builder.ToOptionImmutable();
            }
    
    #endregion
    
        }
    }
}
