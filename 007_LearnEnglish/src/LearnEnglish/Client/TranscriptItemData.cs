/*
 * Holds one transcript entry as an immutable value, with a nested Builder for making changed
 * copies. An entry has its content text, its start, display and duration times, a paragraph-start
 * flag, an ellipsis flag and an immutable list of viewing points. A caller converts an entry to a
 * Builder, changes properties through the setters or the With methods, and calls ToImmutable,
 * which returns the original object when the result would equal it. Equals compares every field,
 * while KeyEquals and both hash codes use only Content and StartTime. Uno Option values convert to
 * and from the Builder, and an empty Option is kept as a none flag.
 */
#pragma warning disable 108 // new keyword hiding
#pragma warning disable 114 // new keyword hiding
namespace LearnEnglish.Client
{
    [global::Windows.UI.Xaml.Data.Bindable]
    [global::Uno.GeneratedImmutable]
    [global::Uno.Immutable]
    [global::Uno.GeneratedEquality]
    [global::Uno.ImmutableBuilder(typeof(global::LearnEnglish.Client.TranscriptItemData.Builder))]
    public  class TranscriptItemData : global::System.IEquatable<TranscriptItemData>, global::Uno.Equality.IKeyEquatable<TranscriptItemData>, global::Uno.Equality.IKeyEquatable
    {
        /// <summary>
        /// Shared empty entry from the protected constructor: Content and ViewingPoints are null,
        /// numbers are zero and flags are false. Builders with a null or missing original start
        /// from it.
        /// </summary>
        public static readonly global::LearnEnglish.Client.TranscriptItemData Default = new global::LearnEnglish.Client.TranscriptItemData();

        /// <summary>
        /// Empty Option that ToOptionImmutable returns while a builder still stands for no value.
        /// </summary>
        public static readonly global::Uno.Option<global::LearnEnglish.Client.TranscriptItemData> None = global::Uno.Option.None<global::LearnEnglish.Client.TranscriptItemData>();

        /// <summary>
        /// Caches the GetHashCode result after the first call. This stays valid because every
        /// stored property is get-only once constructed.
        /// </summary>
        private int ? _computedHashCode;

        /// <summary>
        /// Separate cache for GetKeyHashCode, filled on first use.
        /// </summary>
        private int ? _computedKeyHashCode;

        /// <summary>
        /// Duration, StartOfParagraph, DisplayTime, ViewingPoints and IsEllipsis count for Equals
        /// but not for KeyEquals or for either hash.
        /// </summary>
        public int Duration { get; }
        /// <summary>
        /// Content and StartTime form the key: KeyEquals and both hash codes read only these two.
        /// </summary>
        [global::Uno.EqualityKey(global::Uno.Equality.KeyEqualityMode.Auto)]
        public string Content { get; }
        public bool StartOfParagraph { get; }
        [global::Uno.EqualityKey(global::Uno.Equality.KeyEqualityMode.Auto)]
        public int StartTime { get; }
        public int DisplayTime { get; }
        /// <summary>
        /// An immutable list, so an entry and the builders made from it can share it without one
        /// altering the other's contents. It is null in Default.
        /// </summary>
        public global::System.Collections.Immutable.ImmutableList<global::LearnEnglish.Client.ViewingPointData> ViewingPoints { get; }
        public bool IsEllipsis { get; }
        /// <summary>
        /// Only used here to build Default, and leaves every property at its default.
        /// </summary>
        protected TranscriptItemData()
        {
        }
        /// <summary>
        /// Copies each current builder value, which is the builder's own set value or else the one
        /// from its original.
        /// </summary>
        public TranscriptItemData(global::LearnEnglish.Client.TranscriptItemData.Builder builder)
        {
            if (builder == null)
            {
                throw new global::System.ArgumentNullException(nameof(builder));
            }
            Duration = builder.Duration;
            Content = builder.Content;
            StartOfParagraph = builder.StartOfParagraph;
            StartTime = builder.StartTime;
            DisplayTime = builder.DisplayTime;
            ViewingPoints = builder.ViewingPoints;
            IsEllipsis = builder.IsEllipsis;
        }

        /// <summary>
        /// Lets an entry be passed where a Builder is expected. The new builder has nothing set and
        /// uses the entry as its base.
        /// </summary>
        public static implicit operator global::LearnEnglish.Client.TranscriptItemData.Builder(global::LearnEnglish.Client.TranscriptItemData original)
        {
            return new global::LearnEnglish.Client.TranscriptItemData.Builder(original);
        }

        /// <summary>
        /// Goes through ToImmutable, so an unchanged builder returns its original entry rather than
        /// a copy.
        /// </summary>
        public static implicit operator global::LearnEnglish.Client.TranscriptItemData(global::LearnEnglish.Client.TranscriptItemData.Builder builder)
        {
            return builder.ToImmutable();
        }
        /// <summary>
        /// Null-tolerant comparison used by == and !=: two nulls are equal, null against non-null
        /// is not, and the same reference is equal without comparing fields.
        /// </summary>
        public static bool Equals(global::LearnEnglish.Client.TranscriptItemData a, global::LearnEnglish.Client.TranscriptItemData b)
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
        public bool Equals(global::LearnEnglish.Client.TranscriptItemData other)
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
        /// An argument that is not a TranscriptItemData becomes null through the as cast and
        /// compares unequal.
        /// </summary>
        public override bool Equals(object other)
        {
            return Equals(other as global::LearnEnglish.Client.TranscriptItemData);
        }
        /// <summary>
        /// Hash codes are checked first, but they cover only Content and StartTime. Entries with
        /// the same text and start but different durations, flags or viewing points pass that check
        /// and are separated by the field comparisons below. Strings compare ordinally, and two
        /// nulls match.
        /// </summary>
        private bool InnerEquals(global::LearnEnglish.Client.TranscriptItemData other)
        {
            if (other.GetHashCode() != GetHashCode())
            {
                return false;
            }
            if (Duration != other.Duration)
            {
                return false;
            }
            if (!global::System.StringComparer.Ordinal.Equals(Content, other.Content))
            {
                return false;
            }
            if (StartOfParagraph != other.StartOfParagraph)
            {
                return false;
            }
            if (StartTime != other.StartTime)
            {
                return false;
            }
            if (DisplayTime != other.DisplayTime)
            {
                return false;
            }
            // ViewingPoints are compared through an Uno collection comparer rather than by
            // reference, so two distinct list objects can count as equal here.
            if (!global::Uno.Equality.SortedReadonlyCollectionEqualityComparer<global::System.Collections.Immutable.ImmutableList<global::LearnEnglish.Client.ViewingPointData>, global::LearnEnglish.Client.ViewingPointData>.Default.Equals(ViewingPoints, other.ViewingPoints))
            {
                return false;
            }
            if (IsEllipsis != other.IsEllipsis)
            {
                return false;
            }
            return true;
        }

        public static bool operator ==(global::LearnEnglish.Client.TranscriptItemData a, global::LearnEnglish.Client.TranscriptItemData b)
        {
            return TranscriptItemData.Equals(a, b);
        }

        public static bool operator !=(global::LearnEnglish.Client.TranscriptItemData a, global::LearnEnglish.Client.TranscriptItemData b)
        {
            return !TranscriptItemData.Equals(a, b);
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
        /// Starts from the seed 104729 and XORs in Content's ordinal hash times 223469 when Content
        /// is not null, then StartTime times 224743. For null Content and StartTime 1, the result
        /// is 224743 XOR 104729 = 193790. For null Content and StartTime 0, it stays 104729. The
        /// StartTime product leaves the int range once StartTime exceeds 9555, and wraps there in
        /// an unchecked context.
        /// </summary>
        private int ComputeHashCode()
        {
            int __hash = 104729;
            if (Content != null)
            {
                __hash = (global::System.StringComparer.Ordinal.GetHashCode(Content) * 223469) ^ __hash;
            }
            __hash = (StartTime * 224743) ^ __hash;
            return __hash;
        }
        /// <summary>
        /// A non-TranscriptItemData argument becomes null and yields false.
        /// </summary>
        public bool KeyEquals(object other)
        {
            return KeyEquals(other as global::LearnEnglish.Client.TranscriptItemData);
        }
        public bool KeyEquals(global::LearnEnglish.Client.TranscriptItemData other)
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
        /// Same pattern as InnerEquals, limited to Content and StartTime. Entries that differ only
        /// in Duration or viewing points are still key-equal.
        /// </summary>
        private bool InnerKeyEquals(global::LearnEnglish.Client.TranscriptItemData other)
        {
            if (other.GetKeyHashCode() != GetKeyHashCode())
            {
                return false;
            }
            if (!global::System.StringComparer.Ordinal.Equals(Content, other.Content))
            {
                return false;
            }
            if (StartTime != other.StartTime)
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
        /// Uses the same formula as ComputeHashCode, so the key hash and the full hash match for
        /// every entry.
        /// </summary>
        private int ComputeKeyHashCode()
        {
            int __hash = 104729;
            if (Content != null)
            {
                __hash = (global::System.StringComparer.Ordinal.GetHashCode(Content) * 223469) ^ __hash;
            }
            __hash = (StartTime * 224743) ^ __hash;
            return __hash;
        }
        /// <summary>
        /// Builds a new immutable instance of <see cref="TranscriptItemData"/>.
        /// </summary>
        public class Builder : global::Uno.IImmutableBuilder<global::LearnEnglish.Client.TranscriptItemData>
        {
            /// <summary>
            /// Is true if any properties were set
            /// </summary>
            protected bool _isDirty;

            /// <summary>
            /// Contains the immutable to build off if the builder is dirty
            /// </summary>
            protected readonly global::LearnEnglish.Client.TranscriptItemData _original;

            /// <summary>
            /// Contains the cached result of the builder to reduse allocations
            /// </summary>
            protected global::LearnEnglish.Client.TranscriptItemData _cachedResult = null;

            /// <summary>
            /// Each property keeps a stored value and a flag. Its getter uses the stored value only
            /// when the flag is set and otherwise reads the original, so an untouched builder
            /// mirrors its base entry.
            /// </summary>
            private int _Duration = default;
            private bool _isDurationSet = default;
            private string _Content = default;
            private bool _isContentSet = default;
            private bool _StartOfParagraph = default;
            private bool _isStartOfParagraphSet = default;
            private int _StartTime = default;
            private bool _isStartTimeSet = default;
            private int _DisplayTime = default;
            private bool _isDisplayTimeSet = default;
            private global::System.Collections.Immutable.ImmutableList<global::LearnEnglish.Client.ViewingPointData> _ViewingPoints = default;
            private bool _isViewingPointsSet = default;
            private bool _IsEllipsis = default;
            private bool _isIsEllipsisSet = default;

            /// <summary>
            /// Is true if the resulting Immutable shall be none
            /// </summary>
            private bool _isNone = default;
            /// <summary>
            /// A null original falls back to Default, so the getters never read through a null
            /// base.
            /// </summary>
            public Builder(global::LearnEnglish.Client.TranscriptItemData original)
            {
                _original = original ?? global::LearnEnglish.Client.TranscriptItemData.Default;
            }
            public Builder()
            {
                _original = global::LearnEnglish.Client.TranscriptItemData.Default;
            }

            /// <inheritdoc />
            public int Duration
            {
                get
                { return _isDurationSet ? _Duration : _original.Duration; }
                // Assigning the original's own value clears the flag and resets the stored value,
                // but leaves _isDirty and _isNone unchanged. A different value is stored, marks
                // the builder dirty and ends the none state. The cached result is dropped either
                // way.
                set
                {
                    var _originalValue = _original.Duration;
                    if (global::System.Collections.Generic.EqualityComparer<int>.Default.Equals(_originalValue, value))
                    {
                        _isDurationSet = false;
                        _Duration = default;
                    }
                    else
                    {
                        _isDurationSet = true;
                        _Duration = value;
                        _isDirty = true;
                        _isNone = false;
                    }
                    _cachedResult = null;
                }
            }
            /// <inheritdoc />
            public string Content
            {
                get
                { return _isContentSet ? _Content : _original.Content; }
                set
                {
                    var _originalValue = _original.Content;
                    if (global::System.Collections.Generic.EqualityComparer<string>.Default.Equals(_originalValue, value))
                    {
                        _isContentSet = false;
                        _Content = null;
                    }
                    else
                    {
                        _isContentSet = true;
                        _Content = value;
                        _isDirty = true;
                        _isNone = false;
                    }
                    _cachedResult = null;
                }
            }
            /// <inheritdoc />
            public bool StartOfParagraph
            {
                get
                { return _isStartOfParagraphSet ? _StartOfParagraph : _original.StartOfParagraph; }
                set
                {
                    var _originalValue = _original.StartOfParagraph;
                    if (global::System.Collections.Generic.EqualityComparer<bool>.Default.Equals(_originalValue, value))
                    {
                        _isStartOfParagraphSet = false;
                        _StartOfParagraph = default;
                    }
                    else
                    {
                        _isStartOfParagraphSet = true;
                        _StartOfParagraph = value;
                        _isDirty = true;
                        _isNone = false;
                    }
                    _cachedResult = null;
                }
            }
            /// <inheritdoc />
            public int StartTime
            {
                get
                { return _isStartTimeSet ? _StartTime : _original.StartTime; }
                set
                {
                    var _originalValue = _original.StartTime;
                    if (global::System.Collections.Generic.EqualityComparer<int>.Default.Equals(_originalValue, value))
                    {
                        _isStartTimeSet = false;
                        _StartTime = default;
                    }
                    else
                    {
                        _isStartTimeSet = true;
                        _StartTime = value;
                        _isDirty = true;
                        _isNone = false;
                    }
                    _cachedResult = null;
                }
            }
            /// <inheritdoc />
            public int DisplayTime
            {
                get
                { return _isDisplayTimeSet ? _DisplayTime : _original.DisplayTime; }
                set
                {
                    var _originalValue = _original.DisplayTime;
                    if (global::System.Collections.Generic.EqualityComparer<int>.Default.Equals(_originalValue, value))
                    {
                        _isDisplayTimeSet = false;
                        _DisplayTime = default;
                    }
                    else
                    {
                        _isDisplayTimeSet = true;
                        _DisplayTime = value;
                        _isDirty = true;
                        _isNone = false;
                    }
                    _cachedResult = null;
                }
            }
            /// <inheritdoc />
            public global::System.Collections.Immutable.ImmutableList<global::LearnEnglish.Client.ViewingPointData> ViewingPoints
            {
                get
                { return _isViewingPointsSet ? _ViewingPoints : _original.ViewingPoints; }
                // The default comparer for ImmutableList checks reference identity. A new list
                // with the same contents therefore counts as a change here, and marks the builder
                // dirty.
                set
                {
                    var _originalValue = _original.ViewingPoints;
                    if (global::System.Collections.Generic.EqualityComparer<global::System.Collections.Immutable.ImmutableList<global::LearnEnglish.Client.ViewingPointData>>.Default.Equals(_originalValue, value))
                    {
                        _isViewingPointsSet = false;
                        _ViewingPoints = null;
                    }
                    else
                    {
                        _isViewingPointsSet = true;
                        _ViewingPoints = value;
                        _isDirty = true;
                        _isNone = false;
                    }
                    _cachedResult = null;
                }
            }
            /// <inheritdoc />
            public bool IsEllipsis
            {
                get
                { return _isIsEllipsisSet ? _IsEllipsis : _original.IsEllipsis; }
                set
                {
                    var _originalValue = _original.IsEllipsis;
                    if (global::System.Collections.Generic.EqualityComparer<bool>.Default.Equals(_originalValue, value))
                    {
                        _isIsEllipsisSet = false;
                        _IsEllipsis = default;
                    }
                    else
                    {
                        _isIsEllipsisSet = true;
                        _IsEllipsis = value;
                        _isDirty = true;
                        _isNone = false;
                    }
                    _cachedResult = null;
                }
            }
            /// <inheritdoc />
            public global::LearnEnglish.Client.TranscriptItemData ToImmutable()
            {
                // The cached result is reused until a setter clears it, so repeated calls without
                // edits return one instance.
                var _result = _cachedResult;
                if (_result != null)
                {
                    return _result;
                }
                // A dirty builder may have undone all its changes. For example, from an entry with
                // Duration 5, setting 7 and then 5 leaves _isDirty true but no flag set. The
                // rebuilt entry equals the original, so the original is returned and cached.
                if (_isDirty)
                {
                    var _immutable = new global::LearnEnglish.Client.TranscriptItemData(this);
                    // This also returns the original when only ViewingPoints was replaced by a
                    // list that the collection comparer judges equal. The original's list is then
                    // kept and the new one is discarded.
                    if (!object.Equals(_immutable, _original))
                    {
                        return _cachedResult = _immutable;
                    }
                }
                return _cachedResult = _original;
            }

            public global::LearnEnglish.Client.TranscriptItemData.Builder WithDuration(int value)
            {
                Duration = value;
                return this;
            }

            /// <summary>
            /// The selector receives the current value, which is the set value or the original's,
            /// and its result passes through the setter's rules.
            /// </summary>
            public global::LearnEnglish.Client.TranscriptItemData.Builder WithDuration(global::System.Func<int, int> valueSelector)
            {
                Duration = valueSelector(Duration);
                return this;
            }
            public global::LearnEnglish.Client.TranscriptItemData.Builder WithContent(string value)
            {
                Content = value;
                return this;
            }

            public global::LearnEnglish.Client.TranscriptItemData.Builder WithContent(global::System.Func<string, string> valueSelector)
            {
                Content = valueSelector(Content);
                return this;
            }
            public global::LearnEnglish.Client.TranscriptItemData.Builder WithStartOfParagraph(bool value)
            {
                StartOfParagraph = value;
                return this;
            }

            public global::LearnEnglish.Client.TranscriptItemData.Builder WithStartOfParagraph(global::System.Func<bool, bool> valueSelector)
            {
                StartOfParagraph = valueSelector(StartOfParagraph);
                return this;
            }
            public global::LearnEnglish.Client.TranscriptItemData.Builder WithStartTime(int value)
            {
                StartTime = value;
                return this;
            }

            public global::LearnEnglish.Client.TranscriptItemData.Builder WithStartTime(global::System.Func<int, int> valueSelector)
            {
                StartTime = valueSelector(StartTime);
                return this;
            }
            public global::LearnEnglish.Client.TranscriptItemData.Builder WithDisplayTime(int value)
            {
                DisplayTime = value;
                return this;
            }

            public global::LearnEnglish.Client.TranscriptItemData.Builder WithDisplayTime(global::System.Func<int, int> valueSelector)
            {
                DisplayTime = valueSelector(DisplayTime);
                return this;
            }
            /// <summary>
            /// Null is accepted here. The setter treats null as no change only when the original's
            /// list is also null.
            /// </summary>
            public global::LearnEnglish.Client.TranscriptItemData.Builder WithViewingPoints(global::System.Collections.Immutable.ImmutableList<global::LearnEnglish.Client.ViewingPointData> value)
            {
                ViewingPoints = value;
                return this;
            }

            public global::LearnEnglish.Client.TranscriptItemData.Builder WithViewingPoints(global::System.Func<global::System.Collections.Immutable.ImmutableList<global::LearnEnglish.Client.ViewingPointData>, global::System.Collections.Immutable.ImmutableList<global::LearnEnglish.Client.ViewingPointData>> valueSelector)
            {
                ViewingPoints = valueSelector(ViewingPoints);
                return this;
            }
            public global::LearnEnglish.Client.TranscriptItemData.Builder WithIsEllipsis(bool value)
            {
                IsEllipsis = value;
                return this;
            }

            public global::LearnEnglish.Client.TranscriptItemData.Builder WithIsEllipsis(global::System.Func<bool, bool> valueSelector)
            {
                IsEllipsis = valueSelector(IsEllipsis);
                return this;
            }

            /// <summary>
            /// A Some option yields an ordinary builder on its value. None yields a builder on
            /// Default with the none flag set.
            /// </summary>
            public static global::LearnEnglish.Client.TranscriptItemData.Builder FromOption(global::Uno.Option<global::LearnEnglish.Client.TranscriptItemData> original)
            {
                if (original.MatchSome(out var immutable))
                {
                    return new global::LearnEnglish.Client.TranscriptItemData.Builder(immutable);
                }
                else
                {
                    return new global::LearnEnglish.Client.TranscriptItemData.Builder() { _isNone = true };
                }
            }
            /// <summary>
            /// To reconstruct the <see cref="global::Uno.Option"/>, use <see cref="ToImmutable"/> instead.
            /// </summary>
            public global::Uno.Option<global::LearnEnglish.Client.TranscriptItemData> ToOptionImmutable()
            {
                // Stays None until some setter stores a value that differs from Default's.
                // Assigning a value equal to Default's does not clear the none flag.
                return _isNone ? global::LearnEnglish.Client.TranscriptItemData.None : global::Uno.Option.Some(ToImmutable());
            }

            /// <summary>
            /// Together with the opposite conversion below, this routes through FromOption and
            /// ToOptionImmutable, so None survives a round trip through an unchanged builder.
            /// </summary>
            public static implicit operator global::LearnEnglish.Client.TranscriptItemData.Builder(global::Uno.Option<global::LearnEnglish.Client.TranscriptItemData> original)
            {
                return FromOption(original);
            }

            public static implicit operator global::Uno.Option<global::LearnEnglish.Client.TranscriptItemData>(global::LearnEnglish.Client.TranscriptItemData.Builder builder)
            {
                return builder.ToOptionImmutable();
            }
        }
    }
}
