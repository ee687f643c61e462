/*
 * Holds a speaker's first name, last name, middle initial and title as an immutable value, with a
 * nested Builder for making changed copies. A caller turns an instance into a Builder, either
 * explicitly or through the implicit conversion, then changes properties through the setters or
 * the With methods and gets an instance back from ToImmutable. ToImmutable returns the original
 * object whenever nothing ends up different. Full equality compares all four strings ordinally,
 * while key equality compares only Firstname and Lastname. Both hash codes use only those two
 * names and are cached per instance. Uno Option values convert to and from the Builder, and an
 * empty Option is carried through as a none flag.
 */
#pragma warning disable 108 // new keyword hiding
#pragma warning disable 114 // new keyword hiding
namespace LearnEnglish.Client
{
    [global::Windows.UI.Xaml.Data.Bindable]
    [global::Uno.GeneratedImmutable]
    [global::Uno.Immutable]
    [global::Uno.GeneratedEquality]
    [global::Uno.ImmutableBuilder(typeof(global::LearnEnglish.Client.SpeakerData.Builder))]
    /// <summary>
    /// Person Who Speak on an Episode.
    /// </summary>
    public  class SpeakerData : global::System.IEquatable<SpeakerData>, global::Uno.Equality.IKeyEquatable<SpeakerData>, global::Uno.Equality.IKeyEquatable
    {
        /// <summary>
        /// Shared empty instance made by the protected constructor, so every string in it is null.
        /// Builders given a null original, or no original at all, start from it.
        /// </summary>
        public static readonly global::LearnEnglish.Client.SpeakerData Default = new global::LearnEnglish.Client.SpeakerData();

        /// <summary>
        /// Empty Option that ToOptionImmutable returns while a builder still stands for no value.
        /// </summary>
        public static readonly global::Uno.Option<global::LearnEnglish.Client.SpeakerData> None = global::Uno.Option.None<global::LearnEnglish.Client.SpeakerData>();

        /// <summary>
        /// Holds the GetHashCode result, null until first asked. The cache stays valid because
        /// every stored property is get-only after construction.
        /// </summary>
        private int ? _computedHashCode;

        /// <summary>
        /// Separate cache for GetKeyHashCode, filled the same way on first use.
        /// </summary>
        private int ? _computedKeyHashCode;

        /// <summary>
        /// Firstname and Lastname are the key fields: KeyEquals and both hash codes read only these
        /// two.
        /// </summary>
        [global::Uno.EqualityKey(global::Uno.Equality.KeyEqualityMode.Auto)]
        public string Firstname { get; }
        [global::Uno.EqualityKey(global::Uno.Equality.KeyEqualityMode.Auto)]
        public string Lastname { get; }
        /// <summary>
        /// MiddleInitial and Title count for Equals but not for KeyEquals or for either hash.
        /// </summary>
        public string MiddleInitial { get; }
        public string Title { get; }
        /// <summary>
        /// Derived on every read, so it is left out of serialization and equality. Null parts join
        /// as empty strings, so an instance with both names null yields a single space.
        /// </summary>
        [global::Uno.Serialization.SerializationIgnore]
        [global::Uno.EqualityIgnore]
        public string FullName {
            get
                { return Firstname + " " + Lastname; }
        }
        /// <summary>
        /// Only used here to build Default, and leaves every property null.
        /// </summary>
        protected SpeakerData()
        {
        }
        /// <summary>
        /// Copies the builder's current values, which are its own set values where a flag is set
        /// and otherwise those of the builder's original.
        /// </summary>
        public SpeakerData(global::LearnEnglish.Client.SpeakerData.Builder builder)
        {
            if (builder == null)
            {
                throw new global::System.ArgumentNullException(nameof(builder));
            }
            Firstname = builder.Firstname;
            Lastname = builder.Lastname;
            MiddleInitial = builder.MiddleInitial;
            Title = builder.Title;
        }

        /// <summary>
        /// Lets an instance be passed where a Builder is expected. The new builder has nothing set
        /// and uses the instance as its base.
        /// </summary>
        public static implicit operator global::LearnEnglish.Client.SpeakerData.Builder(global::LearnEnglish.Client.SpeakerData original)
        {
            return new global::LearnEnglish.Client.SpeakerData.Builder(original);
        }

        /// <summary>
        /// Goes through ToImmutable, so an unchanged builder gives back its original instance
        /// rather than a copy.
        /// </summary>
        public static implicit operator global::LearnEnglish.Client.SpeakerData(global::LearnEnglish.Client.SpeakerData.Builder builder)
        {
            return builder.ToImmutable();
        }
        /// <summary>
        /// Null-tolerant comparison behind == and !=: two nulls are equal, a null and a non-null
        /// are not, and the same reference is equal without any field being compared.
        /// </summary>
        public static bool Equals(global::LearnEnglish.Client.SpeakerData a, global::LearnEnglish.Client.SpeakerData b)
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
        public bool Equals(global::LearnEnglish.Client.SpeakerData other)
        {
            if (object.ReferenceEquals(this, other))
            {
                return true;
            }
            if (object.ReferenceEquals(other, null))
            {
                return false;
            }
            return InnerEquals(other);
        }
        /// <summary>
        /// An argument that is not a SpeakerData becomes null through the as cast and compares
        /// unequal.
        /// </summary>
        public override bool Equals(object other)
        {
            return Equals(other as global::LearnEnglish.Client.SpeakerData);
        }
        /// <summary>
        /// Rejects early when hash codes differ, but the hash reflects only the two names. Two
        /// speakers that differ only in MiddleInitial or Title therefore share a hash and are told
        /// apart by the ordinal string checks below. Two null strings compare equal.
        /// </summary>
        private bool InnerEquals(global::LearnEnglish.Client.SpeakerData other)
        {
            if (other.GetHashCode() != GetHashCode())
            {
                return false;
            }
            if (!global::System.StringComparer.Ordinal.Equals(Firstname, other.Firstname))
            {
                return false;
            }
            if (!global::System.StringComparer.Ordinal.Equals(Lastname, other.Lastname))
            {
                return false;
            }
            if (!global::System.StringComparer.Ordinal.Equals(MiddleInitial, other.MiddleInitial))
            {
                return false;
            }
            if (!global::System.StringComparer.Ordinal.Equals(Title, other.Title))
            {
                return false;
            }
            return true;
        }

        public static bool operator ==(global::LearnEnglish.Client.SpeakerData a, global::LearnEnglish.Client.SpeakerData b)
        {
            return SpeakerData.Equals(a, b);
        }

        public static bool operator !=(global::LearnEnglish.Client.SpeakerData a, global::LearnEnglish.Client.SpeakerData b)
        {
            return !SpeakerData.Equals(a, b);
        }
        /// <summary>
        /// Computes the hash once and stores it in the nullable field, so later calls return the
        /// stored value.
        /// </summary>
        public override int GetHashCode()
        {
            return this._computedHashCode ?? (int)(this._computedHashCode = (int?)this.ComputeHashCode());
        }

        /// <summary>
        /// Starts from a seed and folds in each non-null name with XOR, after multiplying it by its
        /// own constant. With both names null the result stays 104729. Because only key fields are
        /// used, instances that are Equals always agree on this value.
        /// </summary>
        private int ComputeHashCode()
        {
            int __hash = 104729;
            if (Firstname != null)
            {
                __hash = (global::System.StringComparer.Ordinal.GetHashCode(Firstname) * 223469) ^ __hash;
            }
            if (Lastname != null)
            {
                __hash = (global::System.StringComparer.Ordinal.GetHashCode(Lastname) * 224743) ^ __hash;
            }
            return __hash;
        }
        /// <summary>
        /// A non-SpeakerData argument becomes null and yields false.
        /// </summary>
        public bool KeyEquals(object other)
        {
            return KeyEquals(other as global::LearnEnglish.Client.SpeakerData);
        }
        public bool KeyEquals(global::LearnEnglish.Client.SpeakerData other)
        {
            if (object.ReferenceEquals(this, other))
            {
                return true;
            }
            if (object.ReferenceEquals(other, null))
            {
                return false;
            }
            return InnerKeyEquals(other);
        }
        /// <summary>
        /// Same pattern as InnerEquals, limited to the two name fields. Speakers with different
        /// titles or middle initials can still be key-equal.
        /// </summary>
        private bool InnerKeyEquals(global::LearnEnglish.Client.SpeakerData other)
        {
            if (other.GetKeyHashCode() != GetKeyHashCode())
            {
                return false;
            }
            if (!global::System.StringComparer.Ordinal.Equals(Firstname, other.Firstname))
            {
                return false;
            }
            if (!global::System.StringComparer.Ordinal.Equals(Lastname, other.Lastname))
            {
                return false;
            }
            return true;
        }

        public int GetKeyHashCode()
        {
            return this._computedKeyHashCode ?? (int)(this._computedKeyHashCode = (int?)this.ComputeKeyHashCode());
        }

        /// <summary>
        /// Uses the same formula as ComputeHashCode, so for this type the key hash and the full
        /// hash always match.
        /// </summary>
        private int ComputeKeyHashCode()
        {
            int __hash = 104729;
            if (Firstname != null)
            {
                __hash = (global::System.StringComparer.Ordinal.GetHashCode(Firstname) * 223469) ^ __hash;
            }
            if (Lastname != null)
            {
                __hash = (global::System.StringComparer.Ordinal.GetHashCode(Lastname) * 224743) ^ __hash;
            }
            return __hash;
        }
        /// <summary>
        /// Builds a new immutable instance of <see cref="SpeakerData"/>.
        /// </summary>
        public class Builder : global::Uno.IImmutableBuilder<global::LearnEnglish.Client.SpeakerData>
        {
            /// <summary>
            /// Is true if any properties were set
            /// </summary>
            protected bool _isDirty;

            /// <summary>
            /// Contains the immutable to build off if the builder is dirty
            /// </summary>
            protected readonly global::LearnEnglish.Client.SpeakerData _original;

            /// <summary>
            /// Contains the cached result of the builder to reduse allocations
            /// </summary>
            protected global::LearnEnglish.Client.SpeakerData _cachedResult = null;

            /// <summary>
            /// Each property keeps a stored value and a flag. Its getter returns the stored value
            /// only when the flag is set and otherwise reads the original, so an untouched builder
            /// mirrors its base.
            /// </summary>
            private string _Firstname = default;
            private bool _isFirstnameSet = default;
            private string _Lastname = default;
            private bool _isLastnameSet = default;
            private string _MiddleInitial = default;
            private bool _isMiddleInitialSet = default;
            private string _Title = default;
            private bool _isTitleSet = default;

            /// <summary>
            /// Is true if the resulting Immutable shall be none
            /// </summary>
            private bool _isNone = default;
            /// <summary>
            /// A null original falls back to Default, so the getters never read through a null
            /// base.
            /// </summary>
            public Builder(global::LearnEnglish.Client.SpeakerData original)
            {
                _original = original ?? global::LearnEnglish.Client.SpeakerData.Default;
            }
            public Builder()
            {
                _original = global::LearnEnglish.Client.SpeakerData.Default;
            }

            /// <inheritdoc />
            public string Firstname
            {
                get
                { return _isFirstnameSet ? _Firstname : _original.Firstname; }
                // Assigning the original's own value clears the flag and drops the stored value,
                // but leaves _isDirty and _isNone as they were. Any other value is stored, marks
                // the builder dirty and ends the none state. The cached result is cleared in both
                // cases, so the next ToImmutable rebuilds.
                set
                {
                    var _originalValue = _original.Firstname;
                    if (global::System.Collections.Generic.EqualityComparer<string>.Default.Equals(_originalValue, value))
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
            /// <inheritdoc />
            public string Lastname
            {
                get
                { return _isLastnameSet ? _Lastname : _original.Lastname; }
                set
                {
                    var _originalValue = _original.Lastname;
                    if (global::System.Collections.Generic.EqualityComparer<string>.Default.Equals(_originalValue, value))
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
            /// <inheritdoc />
            public string MiddleInitial
            {
                get
                { return _isMiddleInitialSet ? _MiddleInitial : _original.MiddleInitial; }
                set
                {
                    var _originalValue = _original.MiddleInitial;
                    if (global::System.Collections.Generic.EqualityComparer<string>.Default.Equals(_originalValue, value))
                    {
                        _isMiddleInitialSet = false;
                        _MiddleInitial = null;
                    }
                    else
                    {
                        _isMiddleInitialSet = true;
                        _MiddleInitial = value;
                        _isDirty = true;
                        _isNone = false;
                    }
                    _cachedResult = null;
                }
            }
            /// <inheritdoc />
            public string Title
            {
                get
                { return _isTitleSet ? _Title : _original.Title; }
                set
                {
                    var _originalValue = _original.Title;
                    if (global::System.Collections.Generic.EqualityComparer<string>.Default.Equals(_originalValue, value))
                    {
                        _isTitleSet = false;
                        _Title = null;
                    }
                    else
                    {
                        _isTitleSet = true;
                        _Title = value;
                        _isDirty = true;
                        _isNone = false;
                    }
                    _cachedResult = null;
                }
            }
            /// <inheritdoc />
            public global::LearnEnglish.Client.SpeakerData ToImmutable()
            {
                // The cached result is returned until a setter clears it, so repeated calls
                // without edits give the same instance.
                var _result = _cachedResult;
                if (_result != null)
                {
                    return _result;
                }
                // A dirty builder may have had every change undone. For example, starting from a
                // speaker whose Firstname is "x", setting "y" and then "x" leaves _isDirty true
                // but no flag set. The new instance then equals the original, so the original is
                // returned and cached instead.
                if (_isDirty)
                {
                    var _immutable = new global::LearnEnglish.Client.SpeakerData(this);
                    if (!object.Equals(_immutable, _original))
                    {
                        return _cachedResult = _immutable;
                    }
                }
                return _cachedResult = _original;
            }

            public global::LearnEnglish.Client.SpeakerData.Builder WithFirstname(string value)
            {
                Firstname = value;
                return this;
            }

            /// <summary>
            /// The selector receives the current value, which is the set value or the original's,
            /// and its result passes through the setter's rules.
            /// </summary>
            public global::LearnEnglish.Client.SpeakerData.Builder WithFirstname(global::System.Func<string, string> valueSelector)
            {
                Firstname = valueSelector(Firstname);
                return this;
            }
            public global::LearnEnglish.Client.SpeakerData.Builder WithLastname(string value)
            {
                Lastname = value;
                return this;
            }

            public global::LearnEnglish.Client.SpeakerData.Builder WithLastname(global::System.Func<string, string> valueSelector)
            {
                Lastname = valueSelector(Lastname);
                return this;
            }
            public global::LearnEnglish.Client.SpeakerData.Builder WithMiddleInitial(string value)
            {
                MiddleInitial = value;
                return this;
            }

            public global::LearnEnglish.Client.SpeakerData.Builder WithMiddleInitial(global::System.Func<string, string> valueSelector)
            {
                MiddleInitial = valueSelector(MiddleInitial);
                return this;
            }
            public global::LearnEnglish.Client.SpeakerData.Builder WithTitle(string value)
            {
                Title = value;
                return this;
            }

            public global::LearnEnglish.Client.SpeakerData.Builder WithTitle(global::System.Func<string, string> valueSelector)
            {
                Title = valueSelector(Title);
                return this;
            }

            /// <summary>
            /// A Some option yields an ordinary builder on its value. None yields a builder on
            /// Default with the none flag set.
            /// </summary>
            public static global::LearnEnglish.Client.SpeakerData.Builder FromOption(global::Uno.Option<global::LearnEnglish.Client.SpeakerData> original)
            {
                if (original.MatchSome(out var immutable))
                {
                    return new global::LearnEnglish.Client.SpeakerData.Builder(immutable);
                }
                else
                {
                    return new global::LearnEnglish.Client.SpeakerData.Builder() { _isNone = true };
                }
            }
            /// <summary>
            /// To reconstruct the <see cref="global::Uno.Option"/>, use <see cref="ToImmutable"/> instead.
            /// </summary>
            public global::Uno.Option<global::LearnEnglish.Client.SpeakerData> ToOptionImmutable()
            {
                // Stays None until a setter stores a value that differs from Default's. Assigning
                // a value equal to Default's does not reach the branch that clears _isNone.
                return _isNone ? global::LearnEnglish.Client.SpeakerData.None : global::Uno.Option.Some(ToImmutable());
            }

            /// <summary>
            /// Together with the opposite conversion below, this routes through FromOption and
            /// ToOptionImmutable, so None survives a round trip through a builder that was never
            /// changed.
            /// </summary>
            public static implicit operator global::LearnEnglish.Client.SpeakerData.Builder(global::Uno.Option<global::LearnEnglish.Client.SpeakerData> original)
            {
                return FromOption(original);
            }

            public static implicit operator global::Uno.Option<global::LearnEnglish.Client.SpeakerData>(global::LearnEnglish.Client.SpeakerData.Builder builder)
            {
                return builder.ToOptionImmutable();
            }
        }
    }
}
