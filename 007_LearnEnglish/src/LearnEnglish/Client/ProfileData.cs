using Uno;
using Uno.Logging;
using Uno.Extensions;
using System;
using System.Collections.Generic;
using System.Collections.Immutable;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Runtime.CompilerServices;
using LearnEnglish.Client;

namespace LearnEnglish.Client
{
    /// <summary>
    /// Immutable profile record: instances are built only through Builder or Default, and equality
    /// compares the Preferences dictionary by content and the Progress list by content regardless
    /// of order, not by reference.
    /// </summary>
    [global::Uno.GeneratedImmutableAttribute()]
    [global::Uno.ImmutableAttribute()]
    [global::Uno.GeneratedEqualityAttribute()]
    [global::Uno.ImmutableBuilderAttribute(typeof(ProfileData.Builder))]
    public class ProfileData : global::System.IEquatable<ProfileData>, global::Uno.Equality.IKeyEquatable<ProfileData>
    {
        /// <summary>
        /// Hash codes are cached lazily; this is sound only because every property is get-only and
        /// set once in a constructor.
        /// </summary>
        private int? _computedHashCode;
        private int? _computedKeyHashCode;

        /// <summary>
        /// Shared empty instance; builders fall back to it when given a null original, so it must
        /// never be mutated.
        /// </summary>
        public static readonly ProfileData Default = new ProfileData();
        /// <summary>
        /// Shared empty option, returned by ToOptionImmutable when a builder began from None and
        /// nothing was set.
        /// </summary>
        public static readonly global::Uno.Option<ProfileData> None = global::Uno.Option.None<ProfileData>();
        [global::Uno.EqualityKeyAttribute(global::Uno.Equality.KeyEqualityMode.Auto)]
        [global::Uno.Serialization.SerializationPropertyAttribute("preferences")]
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE0070:Use 'System.HashCode'", Justification = "Compatibility with netstandard2.0")]
        public global::System.Collections.Immutable.ImmutableDictionary<string, string> Preferences { get; } = global::System.Collections.Immutable.ImmutableDictionary<string, string>.Empty;
        [global::Uno.EqualityKeyAttribute(global::Uno.Equality.KeyEqualityMode.Auto)]
        [global::Uno.Serialization.SerializationPropertyAttribute("progress")]
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE0070:Use 'System.HashCode'", Justification = "Compatibility with netstandard2.0")]
        public global::System.Collections.Immutable.ImmutableList<global::LearnEnglish.Business.ProgressItem> Progress { get; } = global::System.Collections.Immutable.ImmutableList<global::LearnEnglish.Business.ProgressItem>.Empty;

        /// <summary>
        /// Creates a new instance of <see cref="ProfileData"/> using the default (empty) values.
        /// </summary>
        protected ProfileData() {}

        /// <summary>
        /// Initializes a new instance of the <see cref="ProfileData"/> class from an instance of <see cref="Builder"/>.
        /// </summary>
        /// <param name="builder">The builder instance to initialize the instance from.</param>
        public ProfileData(Builder builder)
        {
            // Builder getters fall back to the original, so Preferences and Progress come out null
            // only if a caller explicitly set null.
            if (builder == null) { throw new ArgumentNullException(nameof(builder)); }

            Preferences = builder.Preferences;
            Progress = builder.Progress;
        }

        public static implicit operator ProfileData.Builder(ProfileData original)
            => new ProfileData.Builder(original);

        public static implicit operator ProfileData(ProfileData.Builder builder)
            => builder.ToImmutable();

#region Builder
        /// <summary>
        /// Records only the properties that differ from the original; anything unset reads through
        /// to _original, so a new builder costs nothing until a property changes.
        /// </summary>
        public class Builder : global::Uno.IImmutableBuilder<ProfileData>
        {
            /// <summary>
            /// Becomes true on the first set that differs and never goes back, even if a later set
            /// restores the original value; ToImmutable then catches that case by comparing.
            /// </summary>
            protected bool _isDirty;
            protected readonly ProfileData _original;
            protected ProfileData _cachedResult;
            private global::System.Collections.Immutable.ImmutableDictionary<string, string> _Preferences;
            private bool _isPreferencesSet = false;
            private global::System.Collections.Immutable.ImmutableList<global::LearnEnglish.Business.ProgressItem> _Progress;
            private bool _isProgressSet = false;
            private bool _isNone;

            /// <summary>
            /// Returns a builder instance to create a new instance of the <see cref="ProfileData"/> class from an existing instance.
            /// </summary>
            /// <param name="original">The original class instance to write the builder from.</param>
            public Builder(ProfileData original)
            {
                // A null original is treated as Default, so a builder never has to null-check
                // _original.
                _original = original ?? Default;
            }

            /// <summary>
            /// Returns a builder instance to create a new instance of the <see cref="ProfileData"/> class from default values.
            /// </summary>
            public Builder()
            {
                _original = Default;
            }

            [global::Uno.Serialization.SerializationPropertyAttribute("preferences")]
            public global::System.Collections.Immutable.ImmutableDictionary<string, string> Preferences
            {
                get
                {
                    if (!_isPreferencesSet)
                    {
                        return _original.Preferences;
                    }
                    return _Preferences;
                }
                set
                {
                    var originalPropertyValue = _original.Preferences;
                    // This uses the default comparer, which is reference equality for
                    // ImmutableDictionary; a new dictionary with identical content still counts as
                    // a change here, and ToImmutable's content comparison settles it afterwards.
                    if (global::System.Collections.Generic.EqualityComparer<global::System.Collections.Immutable.ImmutableDictionary<string, string>>.Default.Equals(originalPropertyValue, value))
                    {
                        // Setting the value back to the original drops the override, so the getter
                        // reads through again.
                        _isPreferencesSet = false;
                        _Preferences = null;
                    }
                    else
                    {
                        _isPreferencesSet = true;
                        _Preferences = value;
                        _isDirty = true;
                        // Any real change turns a builder created from None into Some.
                        _isNone = false;
                    }
                    // Every assignment clears the cached result, even one that changes nothing, so
                    // the next ToImmutable rebuilds.
                    _cachedResult = null;
                }
            }
            [global::Uno.Serialization.SerializationPropertyAttribute("progress")]
            public global::System.Collections.Immutable.ImmutableList<global::LearnEnglish.Business.ProgressItem> Progress
            {
                get
                {
                    if (!_isProgressSet)
                    {
                        return _original.Progress;
                    }
                    return _Progress;
                }
                set
                {
                    var originalPropertyValue = _original.Progress;
                    // Reference comparison, as with Preferences: an equal but distinct list marks
                    // the builder dirty.
                    if (global::System.Collections.Generic.EqualityComparer<global::System.Collections.Immutable.ImmutableList<global::LearnEnglish.Business.ProgressItem>>.Default.Equals(originalPropertyValue, value))
                    {
                        _isProgressSet = false;
                        _Progress = null;
                    }
                    else
                    {
                        _isProgressSet = true;
                        _Progress = value;
                        _isDirty = true;
                        _isNone = false;
                    }
                    _cachedResult = null;
                }
            }

#region Methods
            /// <summary>
            /// Returns an instance of <see cref="ProfileData"/>, from the current state of the builder
            /// </summary>
            public ProfileData ToImmutable()
            {
                // Repeated calls with no set in between return the same instance.
                var result = _cachedResult;
                if (result != null)
                {
                    return result;
                }

                // No effective change: hand back the original instance itself, not a copy.
                if (!_isDirty)
                {
                    return _cachedResult = _original;
                }

                var newResult = new ProfileData(this);
                // If the edits end up equal by content to the original, the original is returned
                // so callers can check identity. Example: swapping two Progress items compares
                // equal, because lists are compared regardless of order.
                return (object.Equals(newResult, _original))
                    ? _cachedResult = _original
                    : _cachedResult = newResult;
            }

            /// <summary>
            /// Sets the value of Preferences to the new provided value on the current builder, and returns the updated builder.
            /// </summary>
            /// <param name="value">The new value to set for Preferences.</param>
            /// <returns>The updated builder instance.</returns>
            public Builder WithPreferences(global::System.Collections.Immutable.ImmutableDictionary<string, string> value)
            {
                Preferences = value;
                return this;
            }
            /// <summary>
            /// Sets the value of Preferences using the provided selector on the current builder, and returns the updated builder.
            /// </summary>
            /// <param name="valueSelector">A function to select the new value to set for Preferences.</param>
            /// <returns>The updated builder instance.</returns>
            public Builder WithPreferences(global::System.Func<global::System.Collections.Immutable.ImmutableDictionary<string, string>, global::System.Collections.Immutable.ImmutableDictionary<string, string>> valueSelector)
            {
                // The selector receives the current effective value, either the override or the
                // original's, so chained calls compose.
                Preferences = valueSelector(Preferences);
                return this;
            }
            /// <summary>
            /// Sets the value of Progress to the new provided value on the current builder, and returns the updated builder.
            /// </summary>
            /// <param name="value">The new value to set for Progress.</param>
            /// <returns>The updated builder instance.</returns>
            public Builder WithProgress(global::System.Collections.Immutable.ImmutableList<global::LearnEnglish.Business.ProgressItem> value)
            {
                Progress = value;
                return this;
            }
            /// <summary>
            /// Sets the value of Progress using the provided selector on the current builder, and returns the updated builder.
            /// </summary>
            /// <param name="valueSelector">A function to select the new value to set for Progress.</param>
            /// <returns>The updated builder instance.</returns>
            public Builder WithProgress(global::System.Func<global::System.Collections.Immutable.ImmutableList<global::LearnEnglish.Business.ProgressItem>, global::System.Collections.Immutable.ImmutableList<global::LearnEnglish.Business.ProgressItem>> valueSelector)
            {
                Progress = valueSelector(Progress);
                return this;
            }

#endregion Methods

#region Interface-based methods

            /// <summary>
            /// Creates an <see cref="ProfileData"/> builder instance from an existing original instance.
            /// </summary>
            /// <param name="original">The original instance to create the builder from, or <c>null</c> to create an empty builder instance.</param>
            public static Builder FromOption(global::Uno.Option<ProfileData> original)
            {

                if (original.MatchSome(out var originalValue))
                {

                    return new Builder(originalValue);
                }
                 // Starts from Default but remembers it was None; any differing set clears the
                 // flag, and unchanged builders go back to None.
                 return new Builder() {_isNone = true};
            }

            /// <summary>
            /// Returns an instance of <see cref="Uno.Option&lt;ProfileData&gt;"/>, from the current state of the builder.
            /// </summary>
            public global::Uno.Option<ProfileData> ToOptionImmutable() {
                return (_isNone)
                    ? None
                    : Option.Some(ToImmutable());
            }

            public static implicit operator ProfileData.Builder(Option<ProfileData> original)
                => FromOption(original);

            public static implicit operator Option<ProfileData>(Builder builder)
                => builder.ToOptionImmutable();

#endregion Interface-based methods

        }
#endregion Builder

        public static bool Equals(ProfileData a, ProfileData b)
        {
            if (object.ReferenceEquals(a, b))
            {
                return true;
            }
            if (a is null)
            {
                return b is null;
            }
            // Reached only when a is not null; a non-null a and a null b are unequal.
            return b is object && a.InnerEquals(b);
        }

        public bool Equals(ProfileData other)
            => ReferenceEquals(this, other)
            || (other is object && InnerEquals(other));

        public override bool Equals(object other)
            => Equals(other as ProfileData);

        private bool InnerEquals(ProfileData other)
        {
            // The cached hash only looks at collection counts, so this check rejects a different
            // Preferences or Progress size cheaply before the deeper comparisons.
            if (other.GetHashCode() != GetHashCode())
            {
                return false;
            }
            if (!global::Uno.Equality.ReadonlyDictionaryEqualityComparer<global::System.Collections.Immutable.ImmutableDictionary<string, string>, string , string >.Default.Equals(Preferences, other.Preferences))
            {
                return false;
            }
            // The sorted comparer ignores element order, so [A,B] equals [B,A]; ProgressItem
            // therefore has to be orderable and keep equality consistent with that order.
            if (!global::Uno.Equality.SortedReadonlyCollectionEqualityComparer<global::System.Collections.Immutable.ImmutableList<global::LearnEnglish.Business.ProgressItem>, global::LearnEnglish.Business.ProgressItem>.Default.Equals(Progress, other.Progress))
            {
                return false;
            }
            return true;
        }

        public static bool operator ==(ProfileData a, ProfileData b)
            => Equals(a, b);

        public static bool operator !=(ProfileData a, ProfileData b)
            => !Equals(a, b);

        public override int GetHashCode()
            => _computedHashCode ?? (_computedHashCode = ComputeHashCode()).Value;

        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE0070:Use 'System.HashCode'", Justification = "Compatibility with netstandard2.0")]
        private int ComputeHashCode()
        {
            // Overflow wraps around instead of throwing when the counts are multiplied.
            unchecked
            {
                // Only the counts feed the hash, so it stays consistent with the content and
                // order-insensitive equality. Example: 2 preferences and 0 progress items give
                // (2*223469)^104729 ^ (0*224743).
                var hashCode = 104729;
                if ((object)Preferences != null)
                {
                    hashCode = (Preferences.Count * 223469) ^ hashCode;
                }
                if ((object)Progress != null)
                {
                    hashCode = (Progress.Count * 224743) ^ hashCode;
                }
                return hashCode;
            }
        }

        /// <inheritdoc />
        public bool KeyEquals(object other)
            => KeyEquals(other as ProfileData);

        /// <inheritdoc />
        public bool KeyEquals(ProfileData other)
            => ReferenceEquals(this, other)
            || (other is object && InnerKeyEquals(other));

        /// <inheritdoc />
        private bool InnerKeyEquals(ProfileData other)
        {
            if (other.GetKeyHashCode() != GetKeyHashCode())
            {
                return false;
            }
            if (!global::Uno.Equality.ReadonlyDictionaryEqualityComparer<global::System.Collections.Immutable.ImmutableDictionary<string, string>, string , string >.Default.Equals(Preferences, other.Preferences))
            {
                return false;
            }
            if (!global::Uno.Equality.SortedReadonlyCollectionEqualityComparer<global::System.Collections.Immutable.ImmutableList<global::LearnEnglish.Business.ProgressItem>, global::LearnEnglish.Business.ProgressItem>.Default.Equals(Progress, other.Progress))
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
            // Identical to ComputeHashCode because both properties are equality keys; the two must
            // change together.
            unchecked
            {
                var hashCode = 104729;
                if ((object)Preferences != null)
                {
                    hashCode = (Preferences.Count * 223469) ^ hashCode;
                }
                if ((object)Progress != null)
                {
                    hashCode = (Progress.Count * 224743) ^ hashCode;
                }
                return hashCode;
            }
        }
    }
}
