// Generated half of the [GeneratedImmutable] class VideoOffsetsData (same shape as the other generated immutable builders).
namespace LearnEnglish.Client
{
	[global::Uno.ImmutableAttribute]
	[global::Uno.GeneratedEquality]
	[global::Uno.ImmutableBuilderAttribute(typeof(global::LearnEnglish.Client.VideoOffsetsData.Builder))]
	partial class VideoOffsetsData : global::System.IEquatable<global::LearnEnglish.Client.VideoOffsetsData>, global::Uno.Equality.IKeyEquatable<global::LearnEnglish.Client.VideoOffsetsData>, global::Uno.Equality.IKeyEquatable
	{
		private int? _computedHashCode;
		private int? _computedKeyHashCode;
		/// <summary>
		/// Represents the default VideoOffsetsData. 
		/// This is actually a shared instance, and should be threated as a read-only object.
		/// </summary>
		public static readonly global::LearnEnglish.Client.VideoOffsetsData Default = new VideoOffsetsData();
		/// <summary>
		/// No value (an empty option)
		/// </summary>
		public static readonly global::Uno.Option<global::LearnEnglish.Client.VideoOffsetsData> None = global::Uno.Option.None<global::LearnEnglish.Client.VideoOffsetsData>();
		/// <summary>
		/// Builder for <see cref="LearnEnglish.Client.VideoOffsetsData"/>
		/// </summary>
		public class Builder : global::Uno.IImmutableBuilder<LearnEnglish.Client.VideoOffsetsData>
		{
			protected bool _isDirty;
			protected readonly global::LearnEnglish.Client.VideoOffsetsData _original;
			protected global::LearnEnglish.Client.VideoOffsetsData _cachedResult;
			private int _FromStart;
			private bool _isFromStartSet;
			private int _Transcript;
			private bool _isTranscriptSet;
			private bool _isNone;
			public Builder(global::LearnEnglish.Client.VideoOffsetsData original)
			{
				_original = original ?? global::LearnEnglish.Client.VideoOffsetsData.Default;
			}
			public Builder()
			{
				_original = global::LearnEnglish.Client.VideoOffsetsData.Default;
			}
			public int FromStart
			{
				get
				{
					if (!_isFromStartSet)
					{
						return _original.FromStart;
					}
					return _FromStart;
				}
				set
				{
					var target = _original.FromStart;
					if (global::System.Collections.Generic.EqualityComparer<int>.Default.Equals(target, value))
					{
						_isFromStartSet = false;
						_FromStart = default!;
					}
					else
					{
						_isFromStartSet = true;
						_FromStart = value;
						_isDirty = true;
						_isNone = false;
					}
					_cachedResult = null;
				}
			}
			public int Transcript
			{
				get
				{
					if (!_isTranscriptSet)
					{
						return _original.Transcript;
					}
					return _Transcript;
				}
				set
				{
					var target = _original.Transcript;
					if (global::System.Collections.Generic.EqualityComparer<int>.Default.Equals(target, value))
					{
						_isTranscriptSet = false;
						_Transcript = default!;
					}
					else
					{
						_isTranscriptSet = true;
						_Transcript = value;
						_isDirty = true;
						_isNone = false;
					}
					_cachedResult = null;
				}
			}
			public global::LearnEnglish.Client.VideoOffsetsData ToImmutable()
			{
				var result = _cachedResult;
				if (result != null)
				{
					return result;
				}
				if (_isDirty)
				{
					result = new LearnEnglish.Client.VideoOffsetsData(this);
					if (!object.Equals(result, _original))
					{
						return _cachedResult = result;
					}
				}
				return _cachedResult = _original;
			}
			public global::LearnEnglish.Client.VideoOffsetsData.Builder WithFromStart(int value)
			{
				FromStart = value;
				return this;
			}
			public global::LearnEnglish.Client.VideoOffsetsData.Builder WithFromStart(global::System.Func<int, int> valueSelector)
			{
				FromStart = valueSelector(FromStart);
				return this;
			}
			public global::LearnEnglish.Client.VideoOffsetsData.Builder WithTranscript(int value)
			{
				Transcript = value;
				return this;
			}
			public global::LearnEnglish.Client.VideoOffsetsData.Builder WithTranscript(global::System.Func<int, int> valueSelector)
			{
				Transcript = valueSelector(Transcript);
				return this;
			}
			public static global::LearnEnglish.Client.VideoOffsetsData.Builder FromOption(global::Uno.Option<LearnEnglish.Client.VideoOffsetsData> original)
			{
				if (original.MatchSome(out var value))
				{
					return new LearnEnglish.Client.VideoOffsetsData.Builder(value);
				}
				return new LearnEnglish.Client.VideoOffsetsData.Builder() { _isNone = true };
			}
			public global::Uno.Option<LearnEnglish.Client.VideoOffsetsData> ToOptionImmutable()
			{
				if (!_isNone)
				{
					return global::Uno.Option.Some<global::LearnEnglish.Client.VideoOffsetsData>(ToImmutable());
				}
				return global::LearnEnglish.Client.VideoOffsetsData.None;
			}
			public static implicit operator global::LearnEnglish.Client.VideoOffsetsData.Builder(global::Uno.Option<LearnEnglish.Client.VideoOffsetsData> original)
			{
				return FromOption(original);
			}
			public static implicit operator global::Uno.Option<LearnEnglish.Client.VideoOffsetsData>(LearnEnglish.Client.VideoOffsetsData.Builder builder)
			{
				return builder.ToOptionImmutable();
			}
		}
		protected VideoOffsetsData() { }
		public VideoOffsetsData(global::LearnEnglish.Client.VideoOffsetsData.Builder builder)
		{
			if (builder == null)
			{
				throw new global::System.ArgumentNullException(nameof(builder));
			}
			FromStart = builder.FromStart;
			Transcript = builder.Transcript;
		}
		public static implicit operator global::LearnEnglish.Client.VideoOffsetsData.Builder(global::LearnEnglish.Client.VideoOffsetsData original)
		{
			return new LearnEnglish.Client.VideoOffsetsData.Builder(original);
		}
		public static implicit operator global::LearnEnglish.Client.VideoOffsetsData(LearnEnglish.Client.VideoOffsetsData.Builder builder)
		{
			return builder.ToImmutable();
		}
		public static bool Equals(global::LearnEnglish.Client.VideoOffsetsData a, global::LearnEnglish.Client.VideoOffsetsData b)
		{
			if (object.ReferenceEquals(a, b))
			{
				return true;
			}
			if (a is null)
			{
				return b is null;
			}
			if (b is null)
			{
				return false;
			}
			return a.InnerEquals(b);
		}
		/// <inheritdoc />
		public bool Equals(LearnEnglish.Client.VideoOffsetsData other)
		{
			if (object.ReferenceEquals(this, other))
			{
				return true;
			}
			if (other is null)
			{
				return false;
			}
			return InnerEquals(other);
		}
		/// <inheritdoc />
		public override bool Equals(object other)
		{
			return Equals(other as global::LearnEnglish.Client.VideoOffsetsData);
		}
		private bool InnerEquals(global::LearnEnglish.Client.VideoOffsetsData other)
		{
			if (other.GetHashCode() != GetHashCode())
			{
				return false;
			}
			if (!global::System.Collections.Generic.EqualityComparer<int>.Default.Equals(FromStart, other.FromStart))
			{
				return false;
			}
			if (!global::System.Collections.Generic.EqualityComparer<int>.Default.Equals(Transcript, other.Transcript))
			{
				return false;
			}
			return true;
		}
		public static bool operator ==(global::LearnEnglish.Client.VideoOffsetsData a, global::LearnEnglish.Client.VideoOffsetsData b)
		{
			return Equals(a, b);
		}
		public static bool operator !=(global::LearnEnglish.Client.VideoOffsetsData a, global::LearnEnglish.Client.VideoOffsetsData b)
		{
			return !Equals(a, b);
		}
		public override int GetHashCode()
			=> _computedHashCode ?? (_computedHashCode = ComputeHashCode()).Value;
		private int ComputeHashCode()
		{
			unchecked
			{
				var hashCode = (int)104729;
				hashCode = (FromStart.GetHashCode() * 223469) ^ hashCode;
				hashCode = (Transcript.GetHashCode() * 224743) ^ hashCode;
				return hashCode;
			}
		}
		/// <inheritdoc />
		public bool KeyEquals(object other)
		{
			return KeyEquals(other as global::LearnEnglish.Client.VideoOffsetsData);
		}
		/// <inheritdoc />
		public bool KeyEquals(LearnEnglish.Client.VideoOffsetsData other)
		{
			if (object.ReferenceEquals(this, other))
			{
				return true;
			}
			if (other is null)
			{
				return false;
			}
			return InnerKeyEquals(other);
		}
		private bool InnerKeyEquals(global::LearnEnglish.Client.VideoOffsetsData other)
		{
			if (other.GetKeyHashCode() != GetKeyHashCode())
			{
				return false;
			}
			if (!global::System.Collections.Generic.EqualityComparer<int>.Default.Equals(FromStart, other.FromStart))
			{
				return false;
			}
			if (!global::System.Collections.Generic.EqualityComparer<int>.Default.Equals(Transcript, other.Transcript))
			{
				return false;
			}
			return true;
		}
		/// <inheritdoc />
		public int GetKeyHashCode()
			=> _computedKeyHashCode ?? (_computedKeyHashCode = ComputeKeyHashCode()).Value;
		private int ComputeKeyHashCode()
		{
			unchecked
			{
				var hashCode = (int)104729;
				hashCode = (FromStart.GetHashCode() * 223469) ^ hashCode;
				hashCode = (Transcript.GetHashCode() * 224743) ^ hashCode;
				return hashCode;
			}
		}
	}
}
