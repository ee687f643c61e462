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
    /// Immutable user profile. Value equality compares every stored field except the two computed
    /// properties, and key equality compares only Email. Change it through Builder and never in
    /// place, because both hash codes are cached on first use.
    /// </summary>
    [Windows.UI.Xaml.Data.Bindable]
    [Uno.GeneratedImmutable]
    [Uno.Immutable]
    [Uno.GeneratedEquality]
    [Uno.ImmutableBuilder(typeof(UserData.Builder))]
    public class UserData : IEquatable<UserData>, IKeyEquatable<UserData>, IKeyEquatable
    {
        #region Equality

        /// <summary>
        /// Caching is sound only because every property is get-only and set once in a constructor.
        /// A settable property would let this cached value go stale and break dictionary lookups.
        /// </summary>
        private int? _computedHashCode;
        private int? _computedKeyHashCode;
    
        /// <summary>
        /// Determines whether the specified object is equal to the current IKeyEquatable.
        /// </summary>
        /// <returns>true if other is a UserData and contains equal values; otherwise, false.</returns>
        /// <param name="other">The object to compare to the current IKeyEquatable instance.</param>
        public bool KeyEquals(object other) => KeyEquals(other as UserData);
        /// <summary>
        /// Determines whether the specified object is equal to the current IKeyEquatable.
        /// </summary>
        /// <returns>true if other contains equal values; otherwise, false.</returns>
        /// <param name="other">The object to compare to the current IKeyEquatable instance.</param>
        public bool KeyEquals(UserData other)
        {
            // The same instance is always key-equal to itself, so no hashing is needed.
            if (object.ReferenceEquals(this, other)) return true;
            // A null, or an object that is not a UserData, is never key-equal.
            if (object.ReferenceEquals(other, null)) return false;
            return InnerKeyEquals(other);
        }
    
        private bool InnerKeyEquals(UserData other)
        {
            // The cached key hashes are compared first as a cheap reject. Equal Emails always give
            // equal key hashes, so this never rejects a true match.
            if (other.GetKeyHashCode() != this.GetKeyHashCode()) return false;
            // Email is compared ordinally, so values that differ only in case are different keys.
            if (!StringComparer.Ordinal.Equals(this.Email, other.Email)) return false;
            return true;
        }
    
        /// <summary>
        /// Static equals implementation to avoid checking for null multiple times.
        /// </summary>
        /// <returns>true if a&#x3D;&#x3D;b or a.InnerEquals(b)); otherwise, false.</returns>
        /// <param name="a">First object to compare.</param>
        /// <param name="b">Second object to compare.</param>
        public static bool Equals(UserData a, UserData b)
        {
            // refrence equals same immutable object
            if (object.ReferenceEquals(a, b)) return true;
            // Two nulls are equal here, which lets the == operator accept null on either side.
            if (object.ReferenceEquals(a, null)) return object.ReferenceEquals(b, null);
            // Only a is known to be non-null at this point, so a null b alone means not equal.
            if (object.ReferenceEquals(b, null)) return false;
            return a.InnerEquals(b);
        }
        
        /// <summary>
        /// Determines whether the specified object is equal to the current IEquatable.
        /// </summary>
        /// <returns>true if other contains equal values; otherwise, false.</returns>
        /// <param name="other">The object to compare to the current Enquatable instance.</param>
        public bool Equals(UserData other)
        {
            // A non-null instance compared with itself is equal without inspecting any field.
            if (object.ReferenceEquals(this, other)) return true;
            if (object.ReferenceEquals(other, null)) return false;
            return InnerEquals(other);
        }
    
        /// <summary>
        /// Determines whether the specified object is equal to the current IEquatable.
        /// </summary>
        /// <returns>true if other is an UserData and contains equal values; otherwise, false.</returns>
        /// <param name="other">The object to compare to the current Enquatable instance.</param>
        public override bool Equals(object other)
        {
            // Any other type becomes null through "as", so the result is false and no exception is
            // thrown.
            return this.Equals(other as UserData);
        }
            
        // This method is only invoked, if the instances are note reference-equal
        private bool InnerEquals(UserData other)
        {
            // The full hash is built from Email alone. Profiles that differ only in name,
            // location, dates or type share a hash, so this only rejects a different Email and
            // every field below must still be checked. Any field added to the hash must also be
            // compared here, or equal objects could get different hashes.
            if (other.GetHashCode() != this.GetHashCode()) return false;
            if (!StringComparer.Ordinal.Equals(Email, other.Email)) return false;
            if (!StringComparer.Ordinal.Equals(Firstname, other.Firstname)) return false;
            if (!StringComparer.Ordinal.Equals(Lastname, other.Lastname)) return false;
            if (!StringComparer.Ordinal.Equals(InstitutionId, other.InstitutionId)) return false;
            // Location uses its own equality through the default comparer, so a null on both sides
            // counts as equal.
            if (!EqualityComparer<UserLocationData>.Default.Equals(Location, other.Location)) return false;
            // Nullable comparison treats two missing expiry dates as equal, and a missing date
            // never equals a present one.
            if (!EqualityComparer<DateTimeOffset?>.Default.Equals(ExpirationDate, other.ExpirationDate)) return false;
            if (!StringComparer.Ordinal.Equals(UserType, other.UserType)) return false;
            // AccountDuration is serialized as "duration" but is compared by value like the other
            // fields.
            if (!EqualityComparer<int?>.Default.Equals(AccountDuration, other.AccountDuration)) return false;            

            return true;
        }
            
        /// <summary>
        /// Compares the two specified values for equality.
        /// </summary>
        /// <returns>true if a and b are both null or are equal according to Equals(object); otherwise false.</returns>
        /// <param name="a">The first value to compare.</param>
        /// <param name="b">The second value to compare.</param>
        public static bool operator==(UserData a, UserData b)
        {
            // Both operators route through the static Equals, so comparing null with null never
            // throws.
            return UserData.Equals(a,b);
        }
        
        /// <summary>
        /// Compares the two specified values for unequality.
        /// </summary>
        /// <returns>true if a and b are not equal according to Equals(object); otherwise false.</returns>
        /// <param name="a">The first value to compare.</param>
        /// <param name="b">The second value to compare.</param>
        public static bool operator!=(UserData a, UserData b)
        {
            return !UserData.Equals(a,b);
        }
            
        /// <summary>
        /// Returns the hashcode of the current object.
        /// </summary>
        /// <returns>The hashcode of the current object.</returns>
        public override int GetHashCode()
        {
            // The hash is computed once and then reused on every later call.
            return _computedHashCode ?? (_computedHashCode = ComputeHashCode()).Value;
        }
        
        /// <summary>
        /// This is derived from ExpirationDate and the current clock, so it is excluded from
        /// equality and serialization. Otherwise two copies of the same profile could compare
        /// differently on different days.
        /// </summary>
        [Uno.EqualityIgnore]
        [SerializationIgnore]
        public int AccountExpiresIn {
            get {
                // A profile with no expiry date reports 0 days, which is the same value as one
                // expiring today.
                if (!ExpirationDate.HasValue) return 0;

                // Only the calendar date parts are subtracted, so the time of day is ignored. An
                // expiry the day after tomorrow gives 2 whatever the hour, today gives 0, and
                // yesterday gives -1, so past expiries are negative.
                return (ExpirationDate.Value.Date - DateTimeOffset.Now.Date).Days;
            }
        }

        /// <summary>
        /// This is derived from UserType, so it is excluded from equality and serialization and
        /// cannot contradict the stored type.
        /// </summary>
        [Uno.EqualityIgnore]
        [SerializationIgnore]
        public bool IsInstructor {
            get {
                // Any user type other than "demo" or "student", compared case-insensitively,
                // counts as an instructor. So "Student" is not an instructor, and an unrecognised
                // type such as "admin" is, as is a missing one (as the analytics account type has it).
                return UserType == null || !UserType.Equals("demo", StringComparison.OrdinalIgnoreCase) &&
                    !UserType.Equals("student", StringComparison.OrdinalIgnoreCase);
            }
        }

        /// <summary>
        /// Only the key field feeds this hash, so it always matches ComputeKeyHashCode. See
        /// InnerEquals for what that means for equality checks.
        /// </summary>
        private int ComputeHashCode()
        {
            var hc = 104729;
         
            // The multiplication may overflow. Unchecked lets it wrap instead of throwing, which
            // is acceptable for a hash.
            unchecked {            
                // A null Email leaves the seed 104729 unchanged, so every profile without an Email
                // has that same hash.
                if (Email != null) hc = (StringComparer.Ordinal.GetHashCode(Email) * 223469) ^ hc;
            }
            return hc;
        }

        /// <summary>
        /// Returns the key hashcode of the current object.
        /// </summary>
        /// <returns>The key hashcode of the current object.</returns>
        public int GetKeyHashCode()
        {
            // The key hash is computed once and cached, like the full hash.
            return _computedKeyHashCode ?? (_computedKeyHashCode = ComputeKeyHashCode()).Value;
        }

        private int ComputeKeyHashCode()
        {
            var hc = 104729;
         
            unchecked {            
                if (Email != null) hc = (StringComparer.Ordinal.GetHashCode(Email) * 223469) ^ hc;
            }
            return hc;
        }

        #endregion

        #region Default

        /// <summary>
        /// This is the shared empty instance with every property null. Builders without an original
        /// start from it, and ToImmutable returns this same reference when nothing differs.
        /// </summary>
        public static readonly UserData Default = new UserData();        

        #endregion

        #region None
        
        /// <summary>
        /// This is the shared empty Option. Builder.ToOptionImmutable returns it for builders
        /// created from a None.
        /// </summary>
        public static readonly Option<UserData> None = Option.None<UserData>();        

        #endregion

        #region Key Properties
        
        /// <summary>
        /// Email is the identity of the profile for KeyEquals and GetKeyHashCode.
        /// </summary>
        [Uno.EqualityKey]
        public string Email { get; }

        #endregion
        
        #region Immutable Properties

        #pragma warning disable CS0169
                
        public string Firstname { get; }
        
        public string Lastname { get; }
        
        public string InstitutionId { get; }
                
        public UserLocationData Location { get; }

        public DateTimeOffset? ExpirationDate { get; }

        public string UserType { get; }

        /// <summary>
        /// This is read and written under the name "duration". Both this property and the builder
        /// property carry the attribute, so renaming the C# member does not change the serialized
        /// form.
        /// </summary>
        [SerializationProperty("duration")]
        public int? AccountDuration { get; }
        #pragma warning restore CS0169

        #endregion
        
        #region constructors
                    
        // For AutoBinder
        protected UserData()
        {
        }
        
        /// <summary>
        /// This copies the builder's effective values. Fields the builder never changed fall back
        /// to the builder's original.
        /// </summary>
        public UserData(Builder builder)
        {
            // A null builder is rejected before any property is read.
            if (builder == null) throw new ArgumentNullException(nameof(builder));

            Email = builder.Email;
            Firstname = builder.Firstname;
            Lastname = builder.Lastname;
            InstitutionId = builder.InstitutionId;
            Location = builder.Location;
            ExpirationDate = builder.ExpirationDate;
            UserType = builder.UserType;
            AccountDuration = builder.AccountDuration;
        }
    
        #endregion
    
        #region Converters
    
        /// <summary>
        /// The implicit conversion lets a UserData be used wherever a Builder is expected, which
        /// starts a new builder over that instance.
        /// </summary>
        public static implicit operator UserData.Builder(UserData original)
        {
            return new UserData.Builder(original);
        }
        
        /// <summary>
        /// The implicit conversion back calls ToImmutable. It may therefore return the builder's
        /// original reference, or a cached result, rather than a new object.
        /// </summary>
        public static implicit operator UserData(UserData.Builder builder)
        {
            return builder.ToImmutable();
        }
    
        #endregion

        #region Builder

        /// <summary>
        /// Builder class for UserData.
        /// </summary>
        public class Builder : IImmutableBuilder<UserData>
        {
            #region build up
            
            /// <summary>
            /// _isDirty records that some setter once saw a value differing from the original. It
            /// stays true even if that value is later set back, which is why ToImmutable still
            /// compares the result against the original.
            /// </summary>
            protected bool _isDirty;
            /// <summary>
            /// This is the baseline every unset property reads through to. It is never null because
            /// both constructors fall back to Default.
            /// </summary>
            protected readonly UserData _original;
            /// <summary>
            /// This holds the last ToImmutable result. Every setter clears it, so a later
            /// ToImmutable reflects the change.
            /// </summary>
            protected UserData _cachedResult;
            
            public Builder(UserData original)
            {
                // A null original is treated like the empty Default instance, so the getters never
                // dereference null.
                _original = original ?? UserData.Default;
            }
            
            public Builder()
            {
                _original = UserData.Default;
            }
                        
            #region Email
                        
            private string _Email;
            private bool _isEmailSet;
                        
            public string Email
            {
                get
                {
                    // Until Email is set to a value that differs from the original, reads return
                    // the original's value.
                    if (!_isEmailSet) return _original.Email;
                    return _Email;
                }
                set
                {
                    var modified = _original.Email;
                    // Setting the original's value again clears the override, so the property
                    // reads from the original once more.
                    if (EqualityComparer<string>.Default.Equals(modified, value))
                    {
                        _isEmailSet = false;
                        // The override is cleared together with its flag, so a stale value is
                        // never read back.
                        _Email = null;
                    }
                    else
                    {
                        _isEmailSet = true;
                        _Email = value;
                        // A real change marks the builder dirty. It also cancels a None state, so
                        // the builder will produce a Some.
                        _isDirty = true;
                        _isNone = false;
                    }
                    // The cache is cleared on every assignment, including one that only restores
                    // the original value.
                    _cachedResult = null;
                }
            }

            #endregion

            #region Firstname
                        
            private string _Firstname;
            private bool _isFirstnameSet;
                        
            public string Firstname
            {
                get
                {
                    // The same override pattern as Email applies here: unset reads fall through to
                    // the original.
                    if (!_isFirstnameSet) return _original.Firstname;
                    return _Firstname;
                }
                set
                {
                    var modified = _original.Firstname;
                    // Ordinal string equality is used, so a change in case alone counts as a
                    // modification.
                    if (EqualityComparer<string>.Default.Equals(modified, value))
                    {
                        _isFirstnameSet = false;
                        _Firstname = null;
                    }
                    else
                    {
                        _isFirstnameSet = true;
                        _Firstname = value;
                        _isDirty = true;
                        _isNone = false;
                    }
                    _cachedResult = null;
                }
            }

            #endregion

            #region Lastname
                        
            private string _Lastname;
            private bool _isLastnameSet;
                        
            public string Lastname
            {
                get
                {
                    // The original's value is returned until a differing value is assigned.
                    if (!_isLastnameSet) return _original.Lastname;
                    return _Lastname;
                }
                set
                {
                    var modified = _original.Lastname;
                    if (EqualityComparer<string>.Default.Equals(modified, value))
                    {
                        _isLastnameSet = false;
                        _Lastname = null;
                    }
                    else
                    {
                        _isLastnameSet = true;
                        _Lastname = value;
                        _isDirty = true;
                        _isNone = false;
                    }
                    _cachedResult = null;
                }
            }

            #endregion

            #region InstitutionId
                        
            private string _InstitutionId;
            private bool _isInstitutionIdSet;
                        
            public string InstitutionId
            {
                get
                {
                    // The original's value is returned until a differing value is assigned.
                    if (!_isInstitutionIdSet) return _original.InstitutionId;
                    return _InstitutionId;
                }
                set
                {
                    var modified = _original.InstitutionId;
                    if (EqualityComparer<string>.Default.Equals(modified, value))
                    {
                        _isInstitutionIdSet = false;
                        _InstitutionId = null;
                    }
                    else
                    {
                        _isInstitutionIdSet = true;
                        _InstitutionId = value;
                        _isDirty = true;
                        _isNone = false;
                    }
                    _cachedResult = null;
                }
            }

            #endregion

            #region Location
                        
            private UserLocationData _Location;
            private bool _isLocationSet;
                        
            public UserLocationData Location
            {
                get
                {
                    if (!_isLocationSet) return _original.Location;
                    return _Location;
                }
                set
                {
                    var modified = _original.Location;
                    // Location is compared with its own equality, so assigning an equal but
                    // distinct instance counts as unchanged and keeps the original's object.
                    if (EqualityComparer<UserLocationData>.Default.Equals(modified, value))
                    {
                        _isLocationSet = false;
                        _Location = null;
                    }
                    else
                    {
                        _isLocationSet = true;
                        _Location = value;
                        _isDirty = true;
                        _isNone = false;
                    }
                    _cachedResult = null;
                }
            }

            #endregion

            #region ExpirationDate
                        
            private DateTimeOffset? _ExpirationDate;
            private bool _isExpirationDateSet;
                        
            public DateTimeOffset? ExpirationDate
            {
                get
                {
                    // The original's value is returned until a differing value is assigned. A null
                    // assigned over a non-null original counts as a change.
                    if (!_isExpirationDateSet) return _original.ExpirationDate;
                    return _ExpirationDate;
                }
                set
                {
                    var modified = _original.ExpirationDate;
                    // Two missing dates compare equal, so assigning null over a missing date
                    // leaves the builder unchanged.
                    if (EqualityComparer<DateTimeOffset?>.Default.Equals(modified, value))
                    {
                        _isExpirationDateSet = false;
                        _ExpirationDate = default(DateTimeOffset?);
                    }
                    else
                    {
                        _isExpirationDateSet = true;
                        _ExpirationDate = value;
                        _isDirty = true;
                        _isNone = false;
                    }
                    _cachedResult = null;
                }
            }

            #endregion

            #region UserType
                        
            private string _UserType;
            private bool _isUserTypeSet;
                        
            public string UserType
            {
                get
                {
                    // The original's value is returned until a differing value is assigned.
                    if (!_isUserTypeSet) return _original.UserType;
                    return _UserType;
                }
                set
                {
                    var modified = _original.UserType;
                    if (EqualityComparer<string>.Default.Equals(modified, value))
                    {
                        _isUserTypeSet = false;
                        _UserType = null;
                    }
                    else
                    {
                        _isUserTypeSet = true;
                        _UserType = value;
                        _isDirty = true;
                        _isNone = false;
                    }
                    _cachedResult = null;
                }
            }

            #endregion

            #region AccountDuration
                        
            private int? _AccountDuration;
            private bool _isAccountDurationSet;
            [SerializationProperty("duration")]
            public int? AccountDuration
            {
                get
                {
                    // The original's value is returned until a differing value is assigned.
                    if (!_isAccountDurationSet) return _original.AccountDuration;
                    return _AccountDuration;
                }
                set
                {
                    var modified = _original.AccountDuration;
                    // A null assigned over a present duration counts as a change and clears the
                    // duration in the result.
                    if (EqualityComparer<int?>.Default.Equals(modified, value))
                    {
                        _isAccountDurationSet = false;
                        _AccountDuration = default(int?);
                    }
                    else
                    {
                        _isAccountDurationSet = true;
                        _AccountDuration = value;
                        _isDirty = true;
                        _isNone = false;
                    }
                    _cachedResult = null;
                }
            }

            #endregion

            #endregion

            #region ToImmutable

            /// <summary>
            /// This returns the builder's current state as an immutable instance, reusing existing
            /// objects where possible.
            /// </summary>
            public UserData ToImmutable()
            {
                // Repeated calls with no setter in between return the same reference.
                if (_cachedResult != null) return _cachedResult;
                if (_isDirty)
                {
                    // A new instance is built only when something was changed at some point.
                    var result = new UserData(this);
                    // If the edits net out to the original's values, the new instance is
                    // discarded. The original reference is kept, so reference checks stay cheap.
                    if (!object.Equals(result, _original)) return _cachedResult = result;
                }
                // A builder with no effective change yields its original, which may be Default.
                return _cachedResult = _original;
            }

            #endregion

            #region With

            /// <summary>
            /// Sets the Email of the builder to the specified value.
            /// </summary>
            /// <returns>The modified Builder.</returns>
            /// <param name="value">The new value.</param>
            public UserData.Builder WithEmail(string value)
            {
                Email = value;
                return this;
            }

            /// <summary>
            /// Sets the Email of the builder by using a selector function.
            /// </summary>
            /// <returns>The modified Builder.</returns>
            /// <param name="valueSelector">The function invoked to create the modified value.</param>
            public UserData.Builder WithEmail(Func<string, string> valueSelector)
            {
                // The selector receives the current effective value, which is the original's value
                // if Email has not been set.
                Email = valueSelector(Email);
                return this;
            }

            /// <summary>
            /// Sets the Firstname of the builder to the specified value.
            /// </summary>
            /// <returns>The modified Builder.</returns>
            /// <param name="value">The new value.</param>
            public UserData.Builder WithFirstname(string value)
            {
                Firstname = value;
                return this;
            }

            /// <summary>
            /// Sets the Firstname of the builder by using a selector function.
            /// </summary>
            /// <returns>The modified Builder.</returns>
            /// <param name="valueSelector">The function invoked to create the modified value.</param>
            public UserData.Builder WithFirstname(Func<string, string> valueSelector)
            {
                Firstname = valueSelector(Firstname);
                return this;
            }

            /// <summary>
            /// Sets the Lastname of the builder to the specified value.
            /// </summary>
            /// <returns>The modified Builder.</returns>
            /// <param name="value">The new value.</param>
            public UserData.Builder WithLastname(string value)
            {
                Lastname = value;
                return this;
            }

            /// <summary>
            /// Sets the Lastname of the builder by using a selector function.
            /// </summary>
            /// <returns>The modified Builder.</returns>
            /// <param name="valueSelector">The function invoked to create the modified value.</param>
            public UserData.Builder WithLastname(Func<string, string> valueSelector)
            {
                Lastname = valueSelector(Lastname);
                return this;
            }

            /// <summary>
            /// Sets the InstitutionId of the builder to the specified value.
            /// </summary>
            /// <returns>The modified Builder.</returns>
            /// <param name="value">The new value.</param>
            public UserData.Builder WithInstitutionId(string value)
            {
                InstitutionId = value;
                return this;
            }

            /// <summary>
            /// Sets the InstitutionId of the builder by using a selector function.
            /// </summary>
            /// <returns>The modified Builder.</returns>
            /// <param name="valueSelector">The function invoked to create the modified value.</param>
            public UserData.Builder WithInstitutionId(Func<string, string> valueSelector)
            {
                InstitutionId = valueSelector(InstitutionId);
                return this;
            }

            /// <summary>
            /// Sets the Location of the builder to the specified value.
            /// </summary>
            /// <returns>The modified Builder.</returns>
            /// <param name="value">The new value.</param>
            public UserData.Builder WithLocation(UserLocationData value)
            {
                Location = value;
                return this;
            }

            /// <summary>
            /// Sets the Location of the builder by using a selector function.
            /// </summary>
            /// <returns>The modified Builder.</returns>
            /// <param name="valueSelector">The function invoked to create the modified value.</param>
            public UserData.Builder WithLocation(Func<UserLocationData, UserLocationData> valueSelector)
            {
                Location = valueSelector(Location);
                return this;
            }

            /// <summary>
            /// Sets the ExpirationDate of the builder to the specified value.
            /// </summary>
            /// <returns>The modified Builder.</returns>
            /// <param name="value">The new value.</param>
            public UserData.Builder WithExpirationDate(DateTimeOffset? value)
            {
                ExpirationDate = value;
                return this;
            }

            /// <summary>
            /// Sets the ExpirationDate of the builder by using a selector function.
            /// </summary>
            /// <returns>The modified Builder.</returns>
            /// <param name="valueSelector">The function invoked to create the modified value.</param>
            public UserData.Builder WithExpirationDate(Func<DateTimeOffset?, DateTimeOffset?> valueSelector)
            {
                ExpirationDate = valueSelector(ExpirationDate);
                return this;
            }

            /// <summary>
            /// Sets the UserType of the builder to the specified value.
            /// </summary>
            /// <returns>The modified Builder.</returns>
            /// <param name="value">The new value.</param>
            public UserData.Builder WithUserType(string value)
            {
                UserType = value;
                return this;
            }

            /// <summary>
            /// Sets the UserType of the builder by using a selector function.
            /// </summary>
            /// <returns>The modified Builder.</returns>
            /// <param name="valueSelector">The function invoked to create the modified value.</param>
            public UserData.Builder WithUserType(Func<string, string> valueSelector)
            {
                UserType = valueSelector(UserType);
                return this;
            }

            /// <summary>
            /// Sets the AccountDuration of the builder to the specified value.
            /// </summary>
            /// <returns>The modified Builder.</returns>
            /// <param name="value">The new value.</param>
            public UserData.Builder WithAccountDuration(int? value)
            {
                AccountDuration = value;
                return this;
            }

            /// <summary>
            /// Sets the AccountDuration of the builder by using a selector function.
            /// </summary>
            /// <returns>The modified Builder.</returns>
            /// <param name="valueSelector">The function invoked to create the modified value.</param>
            public UserData.Builder WithAccountDuration(Func<int?, int?> valueSelector)
            {
                AccountDuration = valueSelector(AccountDuration);
                return this;
            }

            #endregion

            #region Option
            
            private bool _isNone;

            /// <summary>
            /// This builds a builder from an Option: a Some edits that value, and a None starts
            /// empty and flagged as None.
            /// </summary>
            public static Builder FromOption(Option<UserData> original)
            {
                // A Some wraps its value, so unchanged edits return that same instance.
                if (original.MatchSome(out var some)) return new Builder(some);
                else return new Builder { _isNone = true };
            }            

            public Option<UserData> ToOptionImmutable()
            {
                // The builder stays None until any setter assigns a value that differs from the
                // original, which here is Default.
                if (_isNone) return UserData.None;
                // Once past the None check, the result is always Some, even when it is the empty
                // Default instance.
                return Option.Some(this.ToImmutable());
            }
            
            #endregion
            
            #region Converters

            public static implicit operator Builder(Option<UserData> original)
            {
                return Builder.FromOption(original);
            }

            public static implicit operator Option<UserData>(Builder builder)
            {
                return builder.ToOptionImmutable();
            }

            #endregion
        }

        #endregion
    }
}
