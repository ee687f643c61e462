using Uno;
using Uno.Logging;
using Uno.Extensions;
using System;
using System.Collections.Generic;
using System.Collections.Immutable;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Runtime.CompilerServices;
using Umbrella.Web.Serialization;
using Uno.Serialization.Json;
using Windows.UI.Xaml.Data;
using Uno.Equality;
using LearnEnglish.Client;

namespace LearnEnglish.Client
{
    /// <summary>
    /// Immutable sign-in record: the derived properties below are computed from the stored tokens
    /// and are left out of equality; the key is AccessJwt alone.
    /// </summary>
    [Windows.UI.Xaml.Data.Bindable]
    [global::Uno.GeneratedImmutableAttribute()]
    [global::Uno.ImmutableAttribute()]
    [global::Uno.GeneratedEqualityAttribute()]
    [global::Uno.ImmutableBuilderAttribute(typeof(AuthData.Builder))]
    public class AuthData : global::System.IEquatable<AuthData>, global::Uno.Equality.IKeyEquatable<AuthData>
    {
        /// <summary>
        /// The cached hashes depend only on AccessJwt, which is set once in a constructor.
        /// </summary>
        private int? _computedHashCode;
        private int? _computedKeyHashCode;

        /// <summary>
        /// Shared empty instance with zero IssuedAt and ExpiresIn and null tokens; builders use it
        /// when given a null original.
        /// </summary>
        public static readonly AuthData Default = new AuthData();
        public static readonly global::Uno.Option<AuthData> None = global::Uno.Option.None<AuthData>();

        public System.DateTimeOffset IssuedAt { get; }
        [global::Uno.EqualityIgnoreAttribute]
        public string AccessToken => AccessJwt?.Token;
        [global::Uno.EqualityIgnoreAttribute]
        public ClaimsData Claims => AccessJwt?.Payload;
        [global::Uno.EqualityIgnoreAttribute]
        public UserData UserInfo => IdJwt?.Payload;
        [global::Uno.EqualityIgnoreAttribute]
        public DateTimeOffset ExpireDate => IssuedAt.AddSeconds(ExpiresIn);
        /// <summary>
        /// The only key member, so two records with the same access token are key-equal even if
        /// their refresh tokens differ.
        /// </summary>
        [global::Uno.EqualityKeyAttribute(global::Uno.Equality.KeyEqualityMode.Auto)]
        [SerializationProperty("access_token")]
        [CustomDeserializer(typeof(JwtDataDeserializer<ClaimsData>))]
        public JwtData<ClaimsData> AccessJwt { get; }
        /// <summary>
        /// Excluded from key equality and the hash, but still compared by full Equals.
        /// </summary>
        [SerializationProperty("id_token")]
        [CustomDeserializer(typeof(JwtDataDeserializer<UserData>))]
        public JwtData<UserData> IdJwt { get; }
        [SerializationProperty("refresh_token")]
        public string RefreshToken { get; }
        /// <summary>
        /// Lifetime in seconds, counted from IssuedAt; see ExpireDate.
        /// </summary>
        [SerializationProperty("expires_in")]
        public int ExpiresIn { get; }

        /// <summary>
        /// Creates a new instance of <see cref="AuthData"/> using the default (empty) values.
        /// </summary>
        protected AuthData() {}

        /// <summary>
        /// Initializes a new instance of the <see cref="AuthData"/> class from an instance of <see cref="Builder"/>.
        /// </summary>
        /// <param name="builder">The builder instance to initialize the instance from.</param>
        public AuthData(Builder builder)
        {
            if (builder == null) { throw new ArgumentNullException(nameof(builder)); }

            IssuedAt = builder.IssuedAt;
            AccessJwt = builder.AccessJwt;
            IdJwt = builder.IdJwt;
            RefreshToken = builder.RefreshToken;
            ExpiresIn = builder.ExpiresIn;
        }

        public static implicit operator AuthData.Builder(AuthData original)
            => new AuthData.Builder(original);

        public static implicit operator AuthData(AuthData.Builder builder)
            => builder.ToImmutable();

#region Builder
        /// <summary>
        /// Same override pattern as ProfileData.Builder: unset properties read from _original, and
        /// a set back to the original value clears the override.
        /// </summary>
        public class Builder : global::Uno.IImmutableBuilder<AuthData>
        {
            protected bool _isDirty;
            protected readonly AuthData _original;
            protected AuthData _cachedResult;
            private System.DateTimeOffset _IssuedAt;
            private bool _isIssuedAtSet;
            private JwtData<ClaimsData> _AccessJwt;
            private bool _isAccessJwtSet;
            private JwtData<UserData> _IdJwt;
            private bool _isIdJwtSet;
            private string _RefreshToken;
            private bool _isRefreshTokenSet;
            private int _ExpiresIn;
            private bool _isExpiresInSet;
            private bool _isNone;

            /// <summary>
            /// Returns a builder instance to create a new instance of the <see cref="AuthData"/> class from an existing instance.
            /// </summary>
            /// <param name="original">The original class instance to write the builder from.</param>
            public Builder(AuthData original)
            {
                _original = original ?? Default;
            }

            /// <summary>
            /// Returns a builder instance to create a new instance of the <see cref="AuthData"/> class from default values.
            /// </summary>
            public Builder()
            {
                _original = Default;
            }

            /// <summary>
            /// Carries no serialization attribute, so it is presumably filled in by the caller
            /// rather than read from the token reply.
            /// </summary>
            public System.DateTimeOffset IssuedAt
            {
                get
                {
                    if (!_isIssuedAtSet)
                    {
                        return _original.IssuedAt;
                    }
                    return _IssuedAt;
                }
                set
                {
                    var originalPropertyValue = _original.IssuedAt;
                    if (System.Collections.Generic.EqualityComparer<System.DateTimeOffset>.Default.Equals(originalPropertyValue, value))
                    {
                        _isIssuedAtSet = false;
                        // Resetting to default keeps no stale override once the value equals the
                        // original again.
                        _IssuedAt = default(System.DateTimeOffset);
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
            [SerializationProperty("access_token")]
            [CustomDeserializer(typeof(JwtDataDeserializer<ClaimsData>))]
            public JwtData<ClaimsData> AccessJwt
            {
                get
                {
                    if (!_isAccessJwtSet)
                    {
                        return _original.AccessJwt;
                    }
                    return _AccessJwt;
                }
                set
                {
                    var originalPropertyValue = _original.AccessJwt;
                    // The default comparer uses JwtData's own Equals, or reference equality when
                    // that type does not override it.
                    if (global::System.Collections.Generic.EqualityComparer<JwtData<ClaimsData>>.Default.Equals(originalPropertyValue, value))
                    {
                        _isAccessJwtSet = false;
                        _AccessJwt = null;
                    }
                    else
                    {
                        _isAccessJwtSet = true;
                        _AccessJwt = value;
                        _isDirty = true;
                        _isNone = false;
                    }
                    _cachedResult = null;
                }
            }
            [SerializationProperty("id_token")]
            [CustomDeserializer(typeof(JwtDataDeserializer<UserData>))]
            public JwtData<UserData> IdJwt
            {
                get
                {
                    if (!_isIdJwtSet)
                    {
                        return _original.IdJwt;
                    }
                    return _IdJwt;
                }
                set
                {
                    var originalPropertyValue = _original.IdJwt;
                    if (global::System.Collections.Generic.EqualityComparer<JwtData<UserData>>.Default.Equals(originalPropertyValue, value))
                    {
                        _isIdJwtSet = false;
                        _IdJwt = null;
                    }
                    else
                    {
                        _isIdJwtSet = true;
                        _IdJwt = value;
                        _isDirty = true;
                        _isNone = false;
                    }
                    _cachedResult = null;
                }
            }
            [SerializationProperty("refresh_token")]
            public string RefreshToken
            {
                get
                {
                    if (!_isRefreshTokenSet)
                    {
                        return _original.RefreshToken;
                    }
                    return _RefreshToken;
                }
                set
                {
                    var originalPropertyValue = _original.RefreshToken;
                    // Ordinary string equality, so an equal but distinct string does not count as
                    // a change.
                    if (global::System.Collections.Generic.EqualityComparer<string>.Default.Equals(originalPropertyValue, value))
                    {
                        _isRefreshTokenSet = false;
                        _RefreshToken = null;
                    }
                    else
                    {
                        _isRefreshTokenSet = true;
                        _RefreshToken = value;
                        _isDirty = true;
                        _isNone = false;
                    }
                    _cachedResult = null;
                }
            }
            [SerializationProperty("expires_in")]
            public int ExpiresIn
            {
                get
                {
                    if (!_isExpiresInSet)
                    {
                        return _original.ExpiresIn;
                    }
                    return _ExpiresIn;
                }
                set
                {
                    var originalPropertyValue = _original.ExpiresIn;
                    if (global::System.Collections.Generic.EqualityComparer<int>.Default.Equals(originalPropertyValue, value))
                    {
                        _isExpiresInSet = false;
                        // 0 is only a placeholder; the getter ignores it while _isExpiresInSet is
                        // false.
                        _ExpiresIn = 0;
                    }
                    else
                    {
                        _isExpiresInSet = true;
                        _ExpiresIn = value;
                        _isDirty = true;
                        _isNone = false;
                    }
                    _cachedResult = null;
                }
            }

#region Methods
            /// <summary>
            /// Returns an instance of <see cref="AuthData"/>, from the current state of the builder
            /// </summary>
            public AuthData ToImmutable()
            {
                var result = _cachedResult;
                if (result != null)
                {
                    return result;
                }

                if (!_isDirty)
                {
                    return _cachedResult = _original;
                }

                var newResult = new AuthData(this);
                // An edit chain that returns to equal values yields the original instance again.
                return object.Equals(newResult, _original)
                    ? _cachedResult = _original
                    : _cachedResult = newResult;
            }

            /// <summary>
            /// Sets the value of IssuedAt to the new provided value on the current builder, and returns the updated builder.
            /// </summary>
            /// <param name="value">The new value to set for IssuedAt.</param>
            /// <returns>The updated builder instance.</returns>
            public Builder WithIssuedAt(System.DateTimeOffset value)
            {
                IssuedAt = value;
                return this;
            }
            /// <summary>
            /// Sets the value of IssuedAt using the provided selector on the current builder, and returns the updated builder.
            /// </summary>
            /// <param name="valueSelector">A function to select the new value to set for IssuedAt.</param>
            /// <returns>The updated builder instance.</returns>
            public Builder WithIssuedAt(global::System.Func<System.DateTimeOffset, System.DateTimeOffset> valueSelector)
            {
                // The selector receives the effective current value, the override or the
                // original's.
                IssuedAt = valueSelector(IssuedAt);
                return this;
            }
            /// <summary>
            /// Sets the value of AccessJwt to the new provided value on the current builder, and returns the updated builder.
            /// </summary>
            /// <param name="value">The new value to set for AccessJwt.</param>
            /// <returns>The updated builder instance.</returns>
            public Builder WithAccessJwt(JwtData<ClaimsData> value)
            {
                AccessJwt = value;
                return this;
            }
            /// <summary>
            /// Sets the value of AccessJwt using the provided selector on the current builder, and returns the updated builder.
            /// </summary>
            /// <param name="valueSelector">A function to select the new value to set for AccessJwt.</param>
            /// <returns>The updated builder instance.</returns>
            public Builder WithAccessJwt(global::System.Func<JwtData<ClaimsData>, JwtData<ClaimsData>> valueSelector)
            {
                AccessJwt = valueSelector(AccessJwt);
                return this;
            }
            /// <summary>
            /// Sets the value of IdJwt to the new provided value on the current builder, and returns the updated builder.
            /// </summary>
            /// <param name="value">The new value to set for IdJwt.</param>
            /// <returns>The updated builder instance.</returns>
            public Builder WithIdJwt(JwtData<UserData> value)
            {
                IdJwt = value;
                return this;
            }
            /// <summary>
            /// Sets the value of IdJwt using the provided selector on the current builder, and returns the updated builder.
            /// </summary>
            /// <param name="valueSelector">A function to select the new value to set for IdJwt.</param>
            /// <returns>The updated builder instance.</returns>
            public Builder WithIdJwt(global::System.Func<JwtData<UserData>, JwtData<UserData>> valueSelector)
            {
                IdJwt = valueSelector(IdJwt);
                return this;
            }
            /// <summary>
            /// Sets the value of RefreshToken to the new provided value on the current builder, and returns the updated builder.
            /// </summary>
            /// <param name="value">The new value to set for RefreshToken.</param>
            /// <returns>The updated builder instance.</returns>
            public Builder WithRefreshToken(string value)
            {
                RefreshToken = value;
                return this;
            }
            /// <summary>
            /// Sets the value of RefreshToken using the provided selector on the current builder, and returns the updated builder.
            /// </summary>
            /// <param name="valueSelector">A function to select the new value to set for RefreshToken.</param>
            /// <returns>The updated builder instance.</returns>
            public Builder WithRefreshToken(global::System.Func<string, string> valueSelector)
            {
                RefreshToken = valueSelector(RefreshToken);
                return this;
            }
            /// <summary>
            /// Sets the value of ExpiresIn to the new provided value on the current builder, and returns the updated builder.
            /// </summary>
            /// <param name="value">The new value to set for ExpiresIn.</param>
            /// <returns>The updated builder instance.</returns>
            public Builder WithExpiresIn(int value)
            {
                ExpiresIn = value;
                return this;
            }
            /// <summary>
            /// Sets the value of ExpiresIn using the provided selector on the current builder, and returns the updated builder.
            /// </summary>
            /// <param name="valueSelector">A function to select the new value to set for ExpiresIn.</param>
            /// <returns>The updated builder instance.</returns>
            public Builder WithExpiresIn(global::System.Func<int, int> valueSelector)
            {
                // No range check; any int, including zero or a negative, is stored as given and
                // feeds ExpireDate.
                ExpiresIn = valueSelector(ExpiresIn);
                return this;
            }

#endregion Methods

#region Interface-based methods

            /// <summary>
            /// Creates an <see cref="AuthData"/> builder instance from an existing original instance.
            /// </summary>
            /// <param name="original">The original instance to create the builder from, or <c>null</c> to create an empty builder instance.</param>
            public static Builder FromOption(global::Uno.Option<AuthData> original)
            {

                if (original.MatchSome(out var originalValue))
                {

                    return new Builder(originalValue);
                }
                 // An unchanged builder made from None produces None again; any real change makes
                 // it Some.
                 return new Builder() {_isNone = true};
            }

            /// <summary>
            /// Returns an instance of <see cref="Uno.Option&lt;AuthData&gt;"/>, from the current state of the builder.
            /// </summary>
            public global::Uno.Option<AuthData> ToOptionImmutable() {
                return (_isNone)
                    ? None
                    : Option.Some(ToImmutable());
            }

            public static implicit operator AuthData.Builder(Option<AuthData> original)
                => FromOption(original);

            public static implicit operator Option<AuthData>(Builder builder)
                => builder.ToOptionImmutable();

#endregion Interface-based methods

        }
#endregion Builder

        public static bool Equals(AuthData a, AuthData b)
        {
            if (object.ReferenceEquals(a, b))
            {
                return true;
            }
            if (a is null)
            {
                return b is null;
            }
            return b is object && a.InnerEquals(b);
        }

        public bool Equals(AuthData other)
            => ReferenceEquals(this, other)
            || (other is object && InnerEquals(other));

        public override bool Equals(object other)
            => Equals(other as AuthData);

        private bool InnerEquals(AuthData other)
        {
            // Only AccessJwt feeds the hash, so this shortcut rejects a different access token
            // before the remaining comparisons.
            if (other.GetHashCode() != GetHashCode())
            {
                return false;
            }
            if (!EqualityComparer<System.DateTimeOffset>.Default.Equals(IssuedAt, other.IssuedAt))
            {
                return false;
            }
            if (!EqualityComparer<JwtData<ClaimsData>>.Default.Equals(AccessJwt, other.AccessJwt))
            {
                return false;
            }
            if (!EqualityComparer<JwtData<UserData>>.Default.Equals(IdJwt, other.IdJwt))
            {
                return false;
            }
            // Refresh tokens are compared case-sensitively, byte for byte.
            if (!global::System.StringComparer.Ordinal.Equals(RefreshToken, other.RefreshToken))
            {
                return false;
            }
            if (ExpiresIn != other.ExpiresIn)
            {
                return false;
            }
            return true;
        }

        public static bool operator ==(AuthData a, AuthData b)
            => Equals(a, b);

        public static bool operator !=(AuthData a, AuthData b)
            => !Equals(a, b);

        public override int GetHashCode()
            => _computedHashCode ?? (_computedHashCode = ComputeHashCode()).Value;

        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE0070:Use 'System.HashCode'", Justification = "Compatibility with netstandard2.0")]
        private int ComputeHashCode()
        {
            unchecked
            {
                var hashCode = 104729;
                // Two records with the same AccessJwt hash the same even when IssuedAt, IdJwt,
                // RefreshToken or ExpiresIn differ; Equals still compares those fields.
                if ((object)AccessJwt != null)
                {
                    hashCode = ((object)AccessJwt).GetHashCode() * 223469 ^ hashCode;
                }
                return hashCode;
            }
        }

        /// <inheritdoc />
        public bool KeyEquals(object other)
            => KeyEquals(other as AuthData);

        /// <inheritdoc />
        public bool KeyEquals(AuthData other)
            => ReferenceEquals(this, other)
            || (other is object && InnerKeyEquals(other));

        /// <inheritdoc />
        private bool InnerKeyEquals(AuthData other)
        {
            // Key equality depends only on the access token, so refreshing the other fields leaves
            // the key unchanged.
            if (other.GetKeyHashCode() != GetKeyHashCode())
            {
                return false;
            }
            if (!EqualityComparer<JwtData<ClaimsData>>.Default.Equals(AccessJwt, other.AccessJwt))
            {
                return false;
            }
            return true;
        }

        /// <inheritdoc />
        public int GetKeyHashCode()
            => _computedKeyHashCode ??
                (_computedKeyHashCode = ComputeKeyHashCode()).Value;

        /// <inheritdoc />
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE0070:Use 'System.HashCode'", Justification = "Compatibility with netstandard2.0")]
        private int ComputeKeyHashCode()
        {
            unchecked
            {
                // The key hash is the same as the full hash because both depend only on AccessJwt;
                // change them together.
                var hashCode = 104729;
                if ((object)AccessJwt != null)
                {
                    hashCode = ((object)AccessJwt).GetHashCode() * 223469 ^ hashCode;
                }
                return hashCode;
            }
        }
    }
}
