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
    /// Immutable media asset reference. Id is its identity for both key and value equality, and
    /// MimeType and Url take no part in either. The hash codes are cached, so the instance must not
    /// change after construction.
    /// </summary>
    [Windows.UI.Xaml.Data.Bindable]
    [Uno.GeneratedImmutable]
    [Uno.Immutable]
    [Uno.GeneratedEquality]
    [Uno.ImmutableBuilder(typeof(AssetData.Builder))]
    public class AssetData : IEquatable<AssetData>, IKeyEquatable<AssetData>, IKeyEquatable
    {
        #region Equality

        /// <summary>
        /// These caches rely on every property being set once in a constructor.
        /// </summary>
        private int? _computedHashCode;
        private int? _computedKeyHashCode;
    
        /// <summary>
        /// Determines whether the specified object is equal to the current IKeyEquatable.
        /// </summary>
        /// <returns>true if other is a AssetData and contains equal values; otherwise, false.</returns>
        /// <param name="other">The object to compare to the current IKeyEquatable instance.</param>
        public bool KeyEquals(object other) => KeyEquals(other as AssetData);
        /// <summary>
        /// Determines whether the specified object is equal to the current IKeyEquatable.
        /// </summary>
        /// <returns>true if other contains equal values; otherwise, false.</returns>
        /// <param name="other">The object to compare to the current IKeyEquatable instance.</param>
        public bool KeyEquals(AssetData other)
        {
            if (object.ReferenceEquals(this, other)) return true;
            if (object.ReferenceEquals(other, null)) return false;
            return InnerKeyEquals(other);
        }
    
        private bool InnerKeyEquals(AssetData other)
        {
            // The key hash is derived from Id alone, so equal Ids always pass this check.
            if (other.GetKeyHashCode() != this.GetKeyHashCode()) return false;
            // Ids are compared ordinally and case-sensitively.
            if (!StringComparer.Ordinal.Equals(this.Id, other.Id)) return false;
            return true;
        }
    
        /// <summary>
        /// Static equals implementation to avoid checking for null multiple times.
        /// </summary>
        /// <returns>true if a&#x3D;&#x3D;b or a.InnerEquals(b)); otherwise, false.</returns>
        /// <param name="a">First object to compare.</param>
        /// <param name="b">Second object to compare.</param>
        public static bool Equals(AssetData a, AssetData b)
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
        public bool Equals(AssetData other)
        {
            if (object.ReferenceEquals(this, other)) return true;
            if (object.ReferenceEquals(other, null)) return false;
            return InnerEquals(other);
        }
    
        /// <summary>
        /// Determines whether the specified object is equal to the current IEquatable.
        /// </summary>
        /// <returns>true if other is an AssetData and contains equal values; otherwise, false.</returns>
        /// <param name="other">The object to compare to the current Enquatable instance.</param>
        public override bool Equals(object other)
        {
            return this.Equals(other as AssetData);
        }
            
        // This method is only invoked, if the instances are note reference-equal
        private bool InnerEquals(AssetData other)
        {
            // The full hash is identical to the key hash here, because Id is the only compared
            // field.
            if (other.GetHashCode() != this.GetHashCode()) return false;
            // Only Id is compared, so two assets with the same Id but different MimeType or Url
            // are equal and share a hash.
            if (!StringComparer.Ordinal.Equals(Id, other.Id)) return false;

            return true;
        }
            
        /// <summary>
        /// Compares the two specified values for equality.
        /// </summary>
        /// <returns>true if a and b are both null or are equal according to Equals(object); otherwise false.</returns>
        /// <param name="a">The first value to compare.</param>
        /// <param name="b">The second value to compare.</param>
        public static bool operator==(AssetData a, AssetData b)
        {
            // This goes through the static Equals, so it is null-tolerant and compares Id only.
            return AssetData.Equals(a,b);
        }
        
        /// <summary>
        /// Compares the two specified values for unequality.
        /// </summary>
        /// <returns>true if a and b are not equal according to Equals(object); otherwise false.</returns>
        /// <param name="a">The first value to compare.</param>
        /// <param name="b">The second value to compare.</param>
        public static bool operator!=(AssetData a, AssetData b)
        {
            return !AssetData.Equals(a,b);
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
                // A null Id leaves the seed 104729, so every asset without an Id hashes alike. The
                // multiplication wraps on overflow because it is unchecked.
                if (Id != null) hc = (StringComparer.Ordinal.GetHashCode(Id) * 223469) ^ hc;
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
                // This is the same computation as ComputeHashCode, because Id is the only field in
                // both.
                if (Id != null) hc = (StringComparer.Ordinal.GetHashCode(Id) * 223469) ^ hc;
            }
            return hc;
        }

        #endregion

        #region Default

        /// <summary>
        /// This is the empty asset, with a null Id, MimeType and Url.
        /// </summary>
        public static readonly AssetData Default = new AssetData();        

        #endregion

        #region None
        
        public static readonly Option<AssetData> None = Option.None<AssetData>();        

        #endregion

        #region Key Properties
        
        /// <summary>
        /// Id is the sole identity of an asset.
        /// </summary>
        [Uno.EqualityKey]
        public string Id { get; }

        #endregion
        
        #region Immutable Properties

        #pragma warning disable CS0169
                
        /// <summary>
        /// MimeType is carried as data but excluded from equality and hashing.
        /// </summary>
        [Uno.EqualityIgnore]
        public string MimeType { get; }
        
        /// <summary>
        /// Url is carried as data but excluded from equality and hashing.
        /// </summary>
        [Uno.EqualityIgnore]
        public string Url { get; }
        #pragma warning restore CS0169

        #endregion
        
        #region constructors
                    
        // For AutoBinder
        protected AssetData()
        {
        }
        
        /// <summary>
        /// Unset builder fields fall back to the builder's original, so all three properties are
        /// always assigned.
        /// </summary>
        public AssetData(Builder builder)
        {
            // A null builder is rejected before any property is read.
            if (builder == null) throw new ArgumentNullException(nameof(builder));

            Id = builder.Id;
            MimeType = builder.MimeType;
            Url = builder.Url;
        }
    
        #endregion
    
        #region Converters
    
        public static implicit operator AssetData.Builder(AssetData original)
        {
            return new AssetData.Builder(original);
        }
        
        public static implicit operator AssetData(AssetData.Builder builder)
        {
            return builder.ToImmutable();
        }
    
        #endregion

        #region Builder

        /// <summary>
        /// Builder class for AssetData.
        /// </summary>
        public class Builder : IImmutableBuilder<AssetData>
        {
            #region build up
            
            /// <summary>
            /// _isDirty records that any setter saw a value differing from the original.
            /// </summary>
            protected bool _isDirty;
            protected readonly AssetData _original;
            protected AssetData _cachedResult;
            
            public Builder(AssetData original)
            {
                // A null original becomes Default, so the getters never dereference null.
                _original = original ?? AssetData.Default;
            }
            
            public Builder()
            {
                _original = AssetData.Default;
            }
                        
            #region Id
                        
            private string _Id;
            private bool _isIdSet;
                        
            public string Id
            {
                get
                {
                    if (!_isIdSet) return _original.Id;
                    return _Id;
                }
                set
                {
                    var modified = _original.Id;
                    // Ordinal string equality is used, so a change in case alone counts as a
                    // modification.
                    if (EqualityComparer<string>.Default.Equals(modified, value))
                    {
                        _isIdSet = false;
                        _Id = null;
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

            #region MimeType
                        
            private string _MimeType;
            private bool _isMimeTypeSet;
                        
            public string MimeType
            {
                get
                {
                    if (!_isMimeTypeSet) return _original.MimeType;
                    return _MimeType;
                }
                set
                {
                    var modified = _original.MimeType;
                    // Assigning the original's MimeType again clears the override.
                    if (EqualityComparer<string>.Default.Equals(modified, value))
                    {
                        _isMimeTypeSet = false;
                        _MimeType = null;
                    }
                    else
                    {
                        _isMimeTypeSet = true;
                        _MimeType = value;
                        _isDirty = true;
                        _isNone = false;
                    }
                    _cachedResult = null;
                }
            }

            #endregion

            #region Url
                        
            private string _Url;
            private bool _isUrlSet;
                        
            public string Url
            {
                get
                {
                    if (!_isUrlSet) return _original.Url;
                    return _Url;
                }
                set
                {
                    var modified = _original.Url;
                    // Assigning the original's Url again clears the override.
                    if (EqualityComparer<string>.Default.Equals(modified, value))
                    {
                        _isUrlSet = false;
                        _Url = null;
                    }
                    else
                    {
                        _isUrlSet = true;
                        _Url = value;
                        _isDirty = true;
                        _isNone = false;
                    }
                    _cachedResult = null;
                }
            }

            #endregion

            #endregion

            #region ToImmutable

            public AssetData ToImmutable()
            {
                // Repeated calls with no setter in between return the same reference.
                if (_cachedResult != null) return _cachedResult;
                if (_isDirty)
                {
                    var result = new AssetData(this);
                    // The original is returned whenever the new instance matches it in Id, MimeType
                    // and Url.
                    if (!EqualityComparer<string>.Default.Equals(result.Id, _original.Id)
                        || !EqualityComparer<string>.Default.Equals(result.MimeType, _original.MimeType)
                        || !EqualityComparer<string>.Default.Equals(result.Url, _original.Url)) return _cachedResult = result;
                }
                return _cachedResult = _original;
            }

            #endregion

            #region With

            /// <summary>
            /// Sets the Id of the builder to the specified value.
            /// </summary>
            /// <returns>The modified Builder.</returns>
            /// <param name="value">The new value.</param>
            public AssetData.Builder WithId(string value)
            {
                Id = value;
                return this;
            }

            /// <summary>
            /// Sets the Id of the builder by using a selector function.
            /// </summary>
            /// <returns>The modified Builder.</returns>
            /// <param name="valueSelector">The function invoked to create the modified value.</param>
            public AssetData.Builder WithId(Func<string, string> valueSelector)
            {
                Id = valueSelector(Id);
                return this;
            }

            /// <summary>
            /// Sets the MimeType of the builder to the specified value.
            /// </summary>
            /// <returns>The modified Builder.</returns>
            /// <param name="value">The new value.</param>
            public AssetData.Builder WithMimeType(string value)
            {
                MimeType = value;
                return this;
            }

            /// <summary>
            /// Sets the MimeType of the builder by using a selector function.
            /// </summary>
            /// <returns>The modified Builder.</returns>
            /// <param name="valueSelector">The function invoked to create the modified value.</param>
            public AssetData.Builder WithMimeType(Func<string, string> valueSelector)
            {
                MimeType = valueSelector(MimeType);
                return this;
            }

            /// <summary>
            /// Sets the Url of the builder to the specified value.
            /// </summary>
            /// <returns>The modified Builder.</returns>
            /// <param name="value">The new value.</param>
            public AssetData.Builder WithUrl(string value)
            {
                Url = value;
                return this;
            }

            /// <summary>
            /// Sets the Url of the builder by using a selector function.
            /// </summary>
            /// <returns>The modified Builder.</returns>
            /// <param name="valueSelector">The function invoked to create the modified value.</param>
            public AssetData.Builder WithUrl(Func<string, string> valueSelector)
            {
                Url = valueSelector(Url);
                return this;
            }

            #endregion

            #region Option
            
            private bool _isNone;

            public static Builder FromOption(Option<AssetData> original)
            {
                // A Some wraps its value, and a None yields an empty builder flagged as None.
                if (original.MatchSome(out var some)) return new Builder(some);
                else return new Builder { _isNone = true };
            }            

            public Option<AssetData> ToOptionImmutable()
            {
                // The builder stays None until some setter assigns a value that differs from the
                // original.
                if (_isNone) return AssetData.None;
                return Option.Some(this.ToImmutable());
            }
            
            #endregion
            
            #region Converters

            public static implicit operator Builder(Option<AssetData> original)
            {
                return Builder.FromOption(original);
            }

            public static implicit operator Option<AssetData>(Builder builder)
            {
                return builder.ToOptionImmutable();
            }

            #endregion
        }

        #endregion
    }
}
