using System;
using Uno;
using Uno.Immutables;
using Uno.Serialization;
using Uno.Equality;
using System.Security;
using System.Collections.Generic;

namespace LearnEnglish.Client
{
    /// <summary>
    /// Immutable token claims. The key is the pair of UserId and IssuedAt, and value equality adds
    /// Expire. Both hash codes are cached, so instances must never be mutated.
    /// </summary>
    [Uno.GeneratedImmutable]
    [Uno.Immutable]
    [Uno.GeneratedEquality]
    [Uno.ImmutableBuilder(typeof(ClaimsData.Builder))]
    public class ClaimsData : IEquatable<ClaimsData>, IKeyEquatable<ClaimsData>, IKeyEquatable
    {
        #region Equality

        /// <summary>
        /// These caches are valid only because every property is assigned once in a constructor.
        /// </summary>
        private int? _computedHashCode;
        private int? _computedKeyHashCode;
    
        /// <summary>
        /// Determines whether the specified object is equal to the current IKeyEquatable.
        /// </summary>
        /// <returns>true if other is a ClaimsData and contains equal values; otherwise, false.</returns>
        /// <param name="other">The object to compare to the current IKeyEquatable instance.</param>
        public bool KeyEquals(object other) => KeyEquals(other as ClaimsData);
        /// <summary>
        /// Determines whether the specified object is equal to the current IKeyEquatable.
        /// </summary>
        /// <returns>true if other contains equal values; otherwise, false.</returns>
        /// <param name="other">The object to compare to the current IKeyEquatable instance.</param>
        public bool KeyEquals(ClaimsData other)
        {
            if (object.ReferenceEquals(this, other)) return true;
            if (object.ReferenceEquals(other, null)) return false;
            return InnerKeyEquals(other);
        }
    
        private bool InnerKeyEquals(ClaimsData other)
        {
            // The key hash covers both UserId and IssuedAt, so a mismatch in either is usually
            // rejected here before the fields are compared.
            if (other.GetKeyHashCode() != this.GetKeyHashCode()) return false;
            // The subject is compared ordinally and case-sensitively.
            if (!StringComparer.Ordinal.Equals(this.UserId, other.UserId)) return false;
            // IssuedAt is a plain long, so equality is exact numeric equality.
            if (this.IssuedAt != other.IssuedAt) return false;
            return true;
        }
    
        /// <summary>
        /// Static equals implementation to avoid checking for null multiple times.
        /// </summary>
        /// <returns>true if a&#x3D;&#x3D;b or a.InnerEquals(b)); otherwise, false.</returns>
        /// <param name="a">First object to compare.</param>
        /// <param name="b">Second object to compare.</param>
        public static bool Equals(ClaimsData a, ClaimsData b)
        {
            // refrence equals same immutable object
            if (object.ReferenceEquals(a, b)) return true;
            // Two nulls are equal here, so the operators accept null on either side.
            if (object.ReferenceEquals(a, null)) return object.ReferenceEquals(b, null);
            if (object.ReferenceEquals(b, null)) return false;
            return a.InnerEquals(b);
        }
        
        /// <summary>
        /// Determines whether the specified object is equal to the current IEquatable.
        /// </summary>
        /// <returns>true if other contains equal values; otherwise, false.</returns>
        /// <param name="other">The object to compare to the current Enquatable instance.</param>
        public bool Equals(ClaimsData other)
        {
            if (object.ReferenceEquals(this, other)) return true;
            if (object.ReferenceEquals(other, null)) return false;
            return InnerEquals(other);
        }
    
        /// <summary>
        /// Determines whether the specified object is equal to the current IEquatable.
        /// </summary>
        /// <returns>true if other is an ClaimsData and contains equal values; otherwise, false.</returns>
        /// <param name="other">The object to compare to the current Enquatable instance.</param>
        public override bool Equals(object other)
        {
            return this.Equals(other as ClaimsData);
        }
            
        // This method is only invoked, if the instances are note reference-equal
        private bool InnerEquals(ClaimsData other)
        {
            // The full hash leaves out Expire. Two tokens differing only in expiry share a hash,
            // so the Expire check below is what tells them apart.
            if (other.GetHashCode() != this.GetHashCode()) return false;
            if (!StringComparer.Ordinal.Equals(UserId, other.UserId)) return false;
            if (IssuedAt != other.IssuedAt) return false;
            // Expire is part of value equality but not of the key, so a refreshed expiry keeps the
            // same key and makes a different value.
            if (Expire != other.Expire) return false;

            return true;
        }
            
        /// <summary>
        /// Compares the two specified values for equality.
        /// </summary>
        /// <returns>true if a and b are both null or are equal according to Equals(object); otherwise false.</returns>
        /// <param name="a">The first value to compare.</param>
        /// <param name="b">The second value to compare.</param>
        public static bool operator==(ClaimsData a, ClaimsData b)
        {
            return ClaimsData.Equals(a,b);
        }
        
        /// <summary>
        /// Compares the two specified values for unequality.
        /// </summary>
        /// <returns>true if a and b are not equal according to Equals(object); otherwise false.</returns>
        /// <param name="a">The first value to compare.</param>
        /// <param name="b">The second value to compare.</param>
        public static bool operator!=(ClaimsData a, ClaimsData b)
        {
            return !ClaimsData.Equals(a,b);
        }
            
        /// <summary>
        /// Returns the hashcode of the current object.
        /// </summary>
        /// <returns>The hashcode of the current object.</returns>
        public override int GetHashCode()
        {
            // The hash is computed once and then cached.
            return _computedHashCode ?? (_computedHashCode = ComputeHashCode()).Value;
        }

        private int ComputeHashCode()
        {
            var hc = 104729;
         
            unchecked {            
                // A null UserId leaves the seed unchanged, so only IssuedAt varies the hash.
                if (UserId != null) hc = (StringComparer.Ordinal.GetHashCode(UserId) * 223469) ^ hc;
                // IssuedAt is always mixed in, because a long has no null case. Its default of 0
                // still changes the hash.
                hc = (IssuedAt.GetHashCode() * 224743) ^ hc;
            }
            return hc;
        }

        /// <summary>
        /// Returns the key hashcode of the current object.
        /// </summary>
        /// <returns>The key hashcode of the current object.</returns>
        public int GetKeyHashCode()
        {
            return _computedKeyHashCode ?? (_computedKeyHashCode = ComputeKeyHashCode()).Value;
        }

        private int ComputeKeyHashCode()
        {
            var hc = 104729;
         
            unchecked {            
                // The key hash matches ComputeHashCode field for field, so equal keys give equal
                // hashes.
                if (UserId != null) hc = (StringComparer.Ordinal.GetHashCode(UserId) * 223469) ^ hc;
                hc = (IssuedAt.GetHashCode() * 224743) ^ hc;
            }
            return hc;
        }

        #endregion

        #region Default

        /// <summary>
        /// This is the empty claims instance: a null subject and 0 for both timestamps.
        /// </summary>
        public static readonly ClaimsData Default = new ClaimsData();        

        #endregion

        #region None
        
        public static readonly Option<ClaimsData> None = Option.None<ClaimsData>();        

        #endregion

        #region Key Properties
        
        /// <summary>
        /// "sub" is the standard JSON Web Token subject claim name.
        /// </summary>
        [SerializationProperty("sub")]
        [Uno.EqualityKey]
        public string UserId { get; }

        /// <summary>
        /// "iat" is the standard issued-at claim, a numeric time value. Together with the subject
        /// it forms the key.
        /// </summary>
        [SerializationProperty("iat")]
        [Uno.EqualityKey]
        public long IssuedAt { get; }

        #endregion
        
        #region Immutable Properties

        #pragma warning disable CS0169

        /// <summary>
        /// "exp" is the standard expiry claim. It is compared for value equality but is not part of
        /// the key or the hash.
        /// </summary>
        [SerializationProperty("exp")]
        public long Expire { get; }
        #pragma warning restore CS0169

        #endregion
        
        #region constructors
                    
        // For AutoBinder
        protected ClaimsData()
        {
        }
        
        /// <summary>
        /// Unset builder fields fall back to the builder's original, so every property is always
        /// assigned.
        /// </summary>
        public ClaimsData(Builder builder)
        {
            // A null builder is rejected before any property is read.
            if (builder == null) throw new ArgumentNullException(nameof(builder));

            UserId = builder.UserId;
            IssuedAt = builder.IssuedAt;
            Expire = builder.Expire;
        }
    
        #endregion
    
        #region Converters
    
        public static implicit operator ClaimsData.Builder(ClaimsData original)
        {
            return new ClaimsData.Builder(original);
        }
        
        public static implicit operator ClaimsData(ClaimsData.Builder builder)
        {
            return builder.ToImmutable();
        }
    
        #endregion

        #region Builder

        /// <summary>
        /// Builder class for ClaimsData.
        /// </summary>
        public class Builder : IImmutableBuilder<ClaimsData>
        {
            #region build up
            
            /// <summary>
            /// _isDirty stays true after a value is restored to the original's, which is why
            /// ToImmutable still compares against the original.
            /// </summary>
            protected bool _isDirty;
            protected readonly ClaimsData _original;
            protected ClaimsData _cachedResult;
            
            public Builder(ClaimsData original)
            {
                // A null original becomes Default, so the getters never dereference null.
                _original = original ?? ClaimsData.Default;
            }
            
            public Builder()
            {
                _original = ClaimsData.Default;
            }
                        
            #region UserId
            
            private string _UserId;
            private bool _isUserIdSet;
            /// <summary>
            /// The builder carries the same "sub" name as the immutable property, so a serialized
            /// builder uses the token's field name.
            /// </summary>
            [SerializationProperty("sub")]            
            public string UserId
            {
                get
                {
                    if (!_isUserIdSet) return _original.UserId;
                    return _UserId;
                }
                set
                {
                    var modified = _original.UserId;
                    if (EqualityComparer<string>.Default.Equals(modified, value))
                    {
                        _isUserIdSet = false;
                        _UserId = null;
                    }
                    else
                    {
                        _isUserIdSet = true;
                        _UserId = value;
                        _isDirty = true;
                        _isNone = false;
                    }
                    _cachedResult = null;
                }
            }

            #endregion

            #region IssuedAt
            
            private long _IssuedAt;
            private bool _isIssuedAtSet;
            [SerializationProperty("iat")]            
            public long IssuedAt
            {
                get
                {
                    if (!_isIssuedAtSet) return _original.IssuedAt;
                    return _IssuedAt;
                }
                set
                {
                    var modified = _original.IssuedAt;
                    // An assigned value equal to the original's timestamp, including 0 over a
                    // default original, clears the override.
                    if (EqualityComparer<long>.Default.Equals(modified, value))
                    {
                        _isIssuedAtSet = false;
                        // The cleared override is reset to 0 alongside its flag. It is never read
                        // while the flag is false.
                        _IssuedAt = default(long);
                    }
                    else
                    {
                        _isIssuedAtSet = true;
                        _IssuedAt = value;
                        _isDirty = true;
                        _isNone = false;
                    }
                    _cachedResult = null;
                }
            }

            #endregion

            #region Expire
            
            private long _Expire;
            private bool _isExpireSet;
            [SerializationProperty("exp")]            
            public long Expire
            {
                get
                {
                    if (!_isExpireSet) return _original.Expire;
                    return _Expire;
                }
                set
                {
                    var modified = _original.Expire;
                    // Assigning the original's expiry again restores read-through to the original.
                    if (EqualityComparer<long>.Default.Equals(modified, value))
                    {
                        _isExpireSet = false;
                        _Expire = default(long);
                    }
                    else
                    {
                        _isExpireSet = true;
                        _Expire = value;
                        _isDirty = true;
                        _isNone = false;
                    }
                    _cachedResult = null;
                }
            }

            #endregion

            #endregion

            #region ToImmutable

            public ClaimsData ToImmutable()
            {
                // Repeated calls with no setter in between return the same reference.
                if (_cachedResult != null) return _cachedResult;
                if (_isDirty)
                {
                    var result = new ClaimsData(this);
                    // If the edits net out to the original's values, the new instance is discarded
                    // and the original reference is returned.
                    if (!object.Equals(result, _original)) return _cachedResult = result;
                }
                return _cachedResult = _original;
            }

            #endregion

            #region With

            /// <summary>
            /// Sets the UserId of the builder to the specified value.
            /// </summary>
            /// <returns>The modified Builder.</returns>
            /// <param name="value">The new value.</param>
            public ClaimsData.Builder WithUserId(string value)
            {
                UserId = value;
                return this;
            }

            /// <summary>
            /// Sets the UserId of the builder by using a selector function.
            /// </summary>
            /// <returns>The modified Builder.</returns>
            /// <param name="valueSelector">The function invoked to create the modified value.</param>
            public ClaimsData.Builder WithUserId(Func<string, string> valueSelector)
            {
                UserId = valueSelector(UserId);
                return this;
            }

            /// <summary>
            /// Sets the IssuedAt of the builder to the specified value.
            /// </summary>
            /// <returns>The modified Builder.</returns>
            /// <param name="value">The new value.</param>
            public ClaimsData.Builder WithIssuedAt(long value)
            {
                IssuedAt = value;
                return this;
            }

            /// <summary>
            /// Sets the IssuedAt of the builder by using a selector function.
            /// </summary>
            /// <returns>The modified Builder.</returns>
            /// <param name="valueSelector">The function invoked to create the modified value.</param>
            public ClaimsData.Builder WithIssuedAt(Func<long, long> valueSelector)
            {
                // The selector receives the effective value, which is the original's timestamp
                // when IssuedAt is unset.
                IssuedAt = valueSelector(IssuedAt);
                return this;
            }

            /// <summary>
            /// Sets the Expire of the builder to the specified value.
            /// </summary>
            /// <returns>The modified Builder.</returns>
            /// <param name="value">The new value.</param>
            public ClaimsData.Builder WithExpire(long value)
            {
                Expire = value;
                return this;
            }

            /// <summary>
            /// Sets the Expire of the builder by using a selector function.
            /// </summary>
            /// <returns>The modified Builder.</returns>
            /// <param name="valueSelector">The function invoked to create the modified value.</param>
            public ClaimsData.Builder WithExpire(Func<long, long> valueSelector)
            {
                Expire = valueSelector(Expire);
                return this;
            }

            #endregion

            #region Option
            
            private bool _isNone;

            public static Builder FromOption(Option<ClaimsData> original)
            {
                // A None yields an empty builder flagged as None until a setter assigns a
                // differing value.
                if (original.MatchSome(out var some)) return new Builder(some);
                else return new Builder { _isNone = true };
            }            

            public Option<ClaimsData> ToOptionImmutable()
            {
                // The builder stays None until some setter records a real change.
                if (_isNone) return ClaimsData.None;
                return Option.Some(this.ToImmutable());
            }
            
            #endregion
            
            #region Converters

            public static implicit operator Builder(Option<ClaimsData> original)
            {
                return Builder.FromOption(original);
            }

            public static implicit operator Option<ClaimsData>(Builder builder)
            {
                return builder.ToOptionImmutable();
            }

            #endregion
        }

        #endregion
    }
}
