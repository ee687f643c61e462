/*
 * Holds one immutable progress record for a lesson, with string fields serialized under the keys
 * id, lessonId, type, version, status and value. Changes go through the nested Builder: it starts
 * from an original item, or Default when none is given, keeps per-field overrides, and ToImmutable
 * produces a new item only when the result differs from the original. Implicit conversions move
 * between item, builder and Option, with an absent Option carried by the builder's none flag.
 * Equality compares all six strings ordinally, while the hash code and key equality use Id alone.
 */
using System;
using System.Collections.Generic;
using Uno;
using Uno.Equality;
using Uno.Extensions;
using Uno.Serialization;

namespace LearnEnglish.Business
{
    /// <summary>
    /// Bindable lets XAML data binding read these properties.
    /// </summary>
    [Windows.UI.Xaml.Data.Bindable]
    [GeneratedImmutable]
    [Immutable]
    [GeneratedEquality]
    [ImmutableBuilder(typeof(Builder))]
    public class ProgressItem : IEquatable<ProgressItem>, IKeyEquatable<ProgressItem>, IKeyEquatable
    { 
        /// <summary>
        /// Default has every property null because the protected constructor sets nothing; builders
        /// use it as their original when none is given, so reading Version on it would make
        /// int.Parse throw.
        /// </summary>
        public static readonly ProgressItem Default = new ProgressItem();

        /// <summary>
        /// An absent ProgressItem (<see cref="None"/>)
        /// </summary>
        public static readonly Option<ProgressItem> None = Option.None<ProgressItem>();

        #region Id

        /// <summary>
        /// Id is the only field in the hash code and key equality, so two items with the same Id
        /// share a hash even when other fields differ.
        /// </summary>
        [SerializationProperty("id")]
        [EqualityKey(KeyEqualityMode.Auto)]
        public string Id { get; }

        #endregion
        #region LessonId

        [SerializationProperty("lessonId")]
        public string LessonId { get; }

        #endregion
        #region Type

        [SerializationProperty("type")]
        public string Type { get; }

        #endregion
        #region Version

        /// <summary>
        /// Parsed on every read, not stored; int.Parse throws when VersionAsString is null or not a
        /// plain integer, so "12" gives 12 but "1.2" throws. It is left out of serialization and
        /// equality because VersionAsString already carries the same data.
        /// </summary>
        [SerializationIgnore]
        [EqualityIgnore]
        public int Version => int.Parse(VersionAsString);

        #endregion

        #region VersionAsString

        /// <summary>
        /// The version is kept and compared as text, not as the parsed number, so items holding "7"
        /// and "07" are unequal.
        /// </summary>
        [SerializationProperty("version")]
        public string VersionAsString { get; }

        #endregion        

        #region Status

        [SerializationProperty("status")]
        public string Status { get; }

        #endregion
        #region Value

        [SerializationProperty("value")]
        public string Value { get; }

        #endregion


        /// <summary>
        /// Used for Default; it leaves every property null.
        /// </summary>
        protected ProgressItem()
        {
        }

        /// <summary>
        /// Copies each property through the builder's getters, so fields the builder never overrode
        /// take the original item's values.
        /// </summary>
        public ProgressItem(Builder builder)
        {
            if (builder == null)
            {
                throw new ArgumentNullException(nameof(builder));
            }


            Id = builder.Id;
            LessonId = builder.LessonId;
            Type = builder.Type;
            VersionAsString = builder.VersionAsString;
            Status = builder.Status;
            Value = builder.Value;

        }


        /// <summary>
        /// Gets a writeable builder to build an updated <see cref="ProgressItem"/>.
        /// </summary>
        public class Builder : IImmutableBuilder<ProgressItem>
        {
            /// <summary>
            /// Turns true once any setter stores an override and never goes back to false, even if
            /// the field is later reset to the original value; ToImmutable then builds a candidate
            /// and compares it with the original.
            /// </summary>
            protected bool _isDirty;
            /// <summary>
            /// Never null, because both constructors fall back to Default; every getter reads from
            /// it for fields without an override.
            /// </summary>
            protected readonly ProgressItem _original;
            /// <summary>
            /// Every setter clears this, so ToImmutable rebuilds only after a change.
            /// </summary>
            protected ProgressItem _cachedResult;
            private string _Id;
            private bool _isIdSet;
            private string _LessonId;
            private bool _isLessonIdSet;
            private string _Type;
            private bool _isTypeSet;
            private string _VersionAsString;
            private bool _isVersionAsStringSet;
            private string _Status;
            private bool _isStatusSet;
            private string _Value;
            private bool _isValueSet;
            /// <summary>
            /// Marks a builder made from an absent Option; any setter that stores an override
            /// clears it, so editing a None builder yields Some, while setting a field to Default's
            /// value leaves it None.
            /// </summary>
            private bool _isNone;

            /// <summary>
            /// A null original is replaced by Default, so the builder starts with all fields null.
            /// </summary>
            public Builder(ProgressItem original)
            {
                _original = original ?? Default;
            }

            public Builder()
            {
                _original = Default;
            }

            #region Id

            [SerializationProperty("id")]
            public string Id
            {
                get
                {
                    // Without an override the getter reads through to the original item.
                    if (!_isIdSet)
                    {
                        return _original.Id;
                    }

                    return _Id;
                }
                // Setting a value equal to the original clears the override instead of storing it,
                // so the getter falls back to the original; any other value is stored and marks
                // the builder dirty. The cached result is dropped in both cases, and the other
                // five setters follow the same rule.
                set
                {
                    var originalValue = _original.Id;
                    if (EqualityComparer<string>.Default.Equals(originalValue, value))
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
                }
            }

            #endregion
            #region LessonId

            [SerializationProperty("lessonId")]
            public string LessonId
            {
                get
                {
                    if (!_isLessonIdSet)
                    {
                        return _original.LessonId;
                    }

                    return _LessonId;
                }
                set
                {
                    var originalValue = _original.LessonId;
                    if (EqualityComparer<string>.Default.Equals(originalValue, value))
                    {
                        _isLessonIdSet = false;
                        _LessonId = default(string);
                    }
                    else
                    {
                        _isLessonIdSet = true;
                        _LessonId = value;
                        _isDirty = true;
                        _isNone = false;
                    }

                    _cachedResult = null;
                }
            }

            #endregion
            #region Type

            [SerializationProperty("type")]
            public string Type
            {
                get
                {
                    if (!_isTypeSet)
                    {
                        return _original.Type;
                    }

                    return _Type;
                }
                set
                {
                    var originalValue = _original.Type;
                    if (EqualityComparer<string>.Default.Equals(originalValue, value))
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

            #endregion
            #region VersionAsString

            [SerializationProperty("version")]
            public string VersionAsString
            {
                get
                {
                    if (!_isVersionAsStringSet)
                    {
                        return _original.VersionAsString;
                    }

                    return _VersionAsString;
                }
                set
                {
                    var originalValue = _original.VersionAsString;
                    if (EqualityComparer<string>.Default.Equals(originalValue, value))
                    {
                        _isVersionAsStringSet = false;
                        _VersionAsString = default(string);
                    }
                    else
                    {
                        _isVersionAsStringSet = true;
                        _VersionAsString = value;
                        _isDirty = true;
                        _isNone = false;
                    }

                    _cachedResult = null;
                }
            }

            #endregion
            #region Status

            [SerializationProperty("status")]
            public string Status
            {
                get
                {
                    if (!_isStatusSet)
                    {
                        return _original.Status;
                    }

                    return _Status;
                }
                set
                {
                    var originalValue = _original.Status;
                    if (EqualityComparer<string>.Default.Equals(originalValue, value))
                    {
                        _isStatusSet = false;
                        _Status = default(string);
                    }
                    else
                    {
                        _isStatusSet = true;
                        _Status = value;
                        _isDirty = true;
                        _isNone = false;
                    }

                    _cachedResult = null;
                }
            }

            #endregion
            #region Value

            [SerializationProperty("value")]
            public string Value
            {
                get
                {
                    if (!_isValueSet)
                    {
                        return _original.Value;
                    }

                    return _Value;
                }
                set
                {
                    var originalValue = _original.Value;
                    if (EqualityComparer<string>.Default.Equals(originalValue, value))
                    {
                        _isValueSet = false;
                        _Value = default(string);
                    }
                    else
                    {
                        _isValueSet = true;
                        _Value = value;
                        _isDirty = true;
                        _isNone = false;
                    }

                    _cachedResult = null;
                }
            }

            #endregion


            /// <summary>
            /// Returns the cached result when there is one; otherwise builds a new item only if
            /// dirty and keeps it only if it differs from the original. Example: starting from an
            /// item with Status "done", setting Status to "started" and then back to "done" leaves
            /// _isDirty true, but the rebuilt item equals the original, so the original instance
            /// itself is returned and cached.
            /// </summary>
            public ProgressItem ToImmutable()
            {
                var result = _cachedResult;
                if (result != null)
                {
                    return result;
                }

                if (_isDirty)
                {
                    var result0 = new ProgressItem(this);

                    // object.Equals reaches the overridden Equals, so all six strings are compared
                    // ordinally.
                    if (!object.Equals(result0, _original))
                    {
                        return _cachedResult = result0;
                    }
                }

                return _cachedResult = _original;
            }

            public Builder WithId(string value)
            {
                Id = value;
                return this;
            }

            /// <summary>
            /// The selector receives the current value, overridden or original, and its result goes
            /// through the setter, so returning the original value removes the override.
            /// </summary>
            public Builder WithId(Func<string, string> valueSelector)
            {
                Id = valueSelector(Id);
                return this;
            }

            public Builder WithLessonId(string value)
            {
                LessonId = value;
                return this;
            }

            public Builder WithLessonId(Func<string, string> valueSelector)
            {
                LessonId = valueSelector(LessonId);
                return this;
            }

            public Builder WithType(string value)
            {
                Type = value;
                return this;
            }

            public Builder WithType(Func<string, string> valueSelector)
            {
                Type = valueSelector(Type);
                return this;
            }

            public Builder WithVersionAsString(string value)
            {
                VersionAsString = value;
                return this;
            }

            public Builder WithVersionAsString(Func<string, string> valueSelector)
            {
                VersionAsString = valueSelector(VersionAsString);
                return this;
            }

            public Builder WithStatus(string value)
            {
                Status = value;
                return this;
            }

            public Builder WithStatus(Func<string, string> valueSelector)
            {
                Status = valueSelector(Status);
                return this;
            }

            public Builder WithValue(string value)
            {
                Value = value;
                return this;
            }

            public Builder WithValue(Func<string, string> valueSelector)
            {
                Value = valueSelector(Value);
                return this;
            }

            /// <summary>
            /// A present value seeds an ordinary builder; an absent one gives a builder over
            /// Default with the none flag set.
            /// </summary>
            public static Builder FromOption(Option<ProgressItem> original)
            {
                if (original.MatchSome(out var value))
                {
                    return new Builder(value);
                }

                return new Builder { _isNone = true };
            }

            /// <summary>
            /// Returns None while the builder still stands for an absent item, and otherwise wraps
            /// ToImmutable's result in Some.
            /// </summary>
            public Option<ProgressItem> ToOptionImmutable()
            {
                return _isNone
                    ? None
                    : Option.Some(ToImmutable());
            }

            /// <summary>
            /// Together with the next operator, lets an Option and a builder be assigned to each
            /// other through FromOption and ToOptionImmutable.
            /// </summary>
            public static implicit operator Builder(Option<ProgressItem> original)
            {
                return FromOption(original);
            }

            public static implicit operator Option<ProgressItem>(Builder builder)
            {
                return builder.ToOptionImmutable();
            }
        }


        /// <summary>
        /// Wraps the item as the builder's original; a null item gives a builder over Default.
        /// </summary>
        public static implicit operator Builder(ProgressItem original)
        {
            return new Builder(original);
        }

        /// <summary>
        /// Calls ToImmutable, so a builder with no effective change returns the very instance it
        /// started from.
        /// </summary>
        public static implicit operator ProgressItem(Builder builder)
        {
            return builder.ToImmutable();
        }

        #region Equality members

        /// <summary>
        /// Handles nulls before comparing: the same reference or two nulls are equal, a single null
        /// is not; the == and != operators rely on this.
        /// </summary>
        public static bool Equals(ProgressItem a, ProgressItem b)
        {
            if (ReferenceEquals(a, b))
            {
                return true;
            }

            if (a is null)
            {
                return b is null;
            }

            return !(b is null) && a.InnerEquals(b);
        }

        public bool Equals(ProgressItem other)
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
        /// The as cast turns any argument that is not a ProgressItem into null, which makes the
        /// result false.
        /// </summary>
        public override bool Equals(object other)
        {
            return Equals(other as ProgressItem);
        }

        /// <summary>
        /// Compares cached hash codes first as a quick reject; since they depend on Id alone, items
        /// with equal Ids always pass it and go on to the ordinal field checks, which tell apart
        /// items differing only in, say, Status.
        /// </summary>
        private bool InnerEquals(ProgressItem other)
        {
            if (other.GetHashCode() != this.GetHashCode())
            {
                return false;
            }

            if (!StringComparer.Ordinal.Equals(Id, other.Id))
            {
                return false;
            }

            if (!StringComparer.Ordinal.Equals(LessonId, other.LessonId))
            {
                return false;
            }

            if (!StringComparer.Ordinal.Equals(Type, other.Type))
            {
                return false;
            }

            if (!StringComparer.Ordinal.Equals(VersionAsString, other.VersionAsString))
            {
                return false;
            }

            if (!StringComparer.Ordinal.Equals(Status, other.Status))
            {
                return false;
            }

            if (!StringComparer.Ordinal.Equals(Value, other.Value))
            {
                return false;
            }

            return true;
        }

        public static bool operator ==(ProgressItem a, ProgressItem b)
        {
            return Equals(a, b);
        }

        public static bool operator !=(ProgressItem a, ProgressItem b)
        {
            return !Equals(a, b);
        }

        /// <summary>
        /// Filled on first use; the properties are set only in constructors, so the first computed
        /// value stays valid.
        /// </summary>
        private System.Int32? _computedHashCode;

        public override int GetHashCode()
        {
            if (!_computedHashCode.HasValue)
            {
                _computedHashCode = ComputeHashCode();
            }            

            return _computedHashCode.GetValueOrDefault();
        }

        private int ComputeHashCode()
        {
            // Starts from 104729 and, when Id is not null, multiplies Id's ordinal hash by 223469
            // and XORs in the seed; a null Id leaves the hash at 104729.
            var hashCode = 104729;

            if(Id != null)
                hashCode = StringComparer.Ordinal.GetHashCode(Id) * 223469 ^ hashCode;

            return hashCode;            
        }

        /// <summary>
        /// Key equality looks only at Id, so two items for the same Id with different Status or
        /// Value are key-equal but not equal.
        /// </summary>
        public bool KeyEquals(object other) => KeyEquals(other as ProgressItem);

        public bool KeyEquals(ProgressItem other)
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
        /// Same quick reject as InnerEquals, using the key hash before the ordinal Id comparison.
        /// </summary>
        private bool InnerKeyEquals(ProgressItem other)
        {
            if (other.GetKeyHashCode() != this.GetKeyHashCode())
            {
                return false;
            }

            if (!StringComparer.Ordinal.Equals(Id, other.Id))
            {
                return false;
            }

            return true;
        }

        private System.Int32? _computedKeyHashCode;

        public int GetKeyHashCode()
        {
            if (!_computedKeyHashCode.HasValue)
            {
                _computedKeyHashCode = ComputeKeyHashCode();
            }            

            return _computedKeyHashCode.GetValueOrDefault();
        }

        /// <summary>
        /// Uses the same formula as ComputeHashCode, so an item's key hash and full hash are always
        /// equal.
        /// </summary>
        private int ComputeKeyHashCode()
        {
            var hashCode = 104729;

            if(Id != null)
                hashCode = StringComparer.Ordinal.GetHashCode(Id) * 223469 ^ hashCode;

            return hashCode;            
        }
        #endregion
    }
}
