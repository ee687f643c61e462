// Generated half of the [GeneratedImmutable] class VideoData (same shape as the other generated immutable builders).
namespace LearnEnglish.Client
{
	[global::Uno.ImmutableAttribute]
	[global::Uno.GeneratedEquality]
	[global::Uno.ImmutableBuilderAttribute(typeof(global::LearnEnglish.Client.VideoData.Builder))]
	partial class VideoData : global::System.IEquatable<global::LearnEnglish.Client.VideoData>, global::Uno.Equality.IKeyEquatable<global::LearnEnglish.Client.VideoData>, global::Uno.Equality.IKeyEquatable
	{
		private int? _computedHashCode;
		private int? _computedKeyHashCode;
		/// <summary>
		/// Represents the default VideoData. 
		/// This is actually a shared instance, and should be threated as a read-only object.
		/// </summary>
		public static readonly global::LearnEnglish.Client.VideoData Default = new VideoData();
		/// <summary>
		/// No value (an empty option)
		/// </summary>
		public static readonly global::Uno.Option<global::LearnEnglish.Client.VideoData> None = global::Uno.Option.None<global::LearnEnglish.Client.VideoData>();
		/// <summary>
		/// Builder for <see cref="LearnEnglish.Client.VideoData"/>
		/// </summary>
		public class Builder : global::Uno.IImmutableBuilder<LearnEnglish.Client.VideoData>
		{
			protected bool _isDirty;
			protected readonly global::LearnEnglish.Client.VideoData _original;
			protected global::LearnEnglish.Client.VideoData _cachedResult;
			private string _SourceType;
			private bool _isSourceTypeSet;
			private string _StreamUrl;
			private bool _isStreamUrlSet;
			private global::LearnEnglish.Client.VideoOffsetsData _StreamOffsets;
			private bool _isStreamOffsetsSet;
			private global::System.Collections.Immutable.ImmutableDictionary<string, global::LearnEnglish.Client.VideoDownloadData> _Downloads;
			private bool _isDownloadsSet;
			private global::System.Collections.Immutable.ImmutableList<global::LearnEnglish.Client.VideoSegmentData> _Segments;
			private bool _isSegmentsSet;
			private global::System.Collections.Immutable.ImmutableList<global::LearnEnglish.Client.TranscriptItemData> _Transcript;
			private bool _isTranscriptSet;
			private bool _isNone;
			public Builder(global::LearnEnglish.Client.VideoData original)
			{
				_original = original ?? global::LearnEnglish.Client.VideoData.Default;
			}
			public Builder()
			{
				_original = global::LearnEnglish.Client.VideoData.Default;
			}
			public string SourceType
			{
				get
				{
					if (!_isSourceTypeSet)
					{
						return _original.SourceType;
					}
					return _SourceType;
				}
				set
				{
					var target = _original.SourceType;
					if (global::System.Collections.Generic.EqualityComparer<string>.Default.Equals(target, value))
					{
						_isSourceTypeSet = false;
						_SourceType = default!;
					}
					else
					{
						_isSourceTypeSet = true;
						_SourceType = value;
						_isDirty = true;
						_isNone = false;
					}
					_cachedResult = null;
				}
			}
			public string StreamUrl
			{
				get
				{
					if (!_isStreamUrlSet)
					{
						return _original.StreamUrl;
					}
					return _StreamUrl;
				}
				set
				{
					var target = _original.StreamUrl;
					if (global::System.Collections.Generic.EqualityComparer<string>.Default.Equals(target, value))
					{
						_isStreamUrlSet = false;
						_StreamUrl = default!;
					}
					else
					{
						_isStreamUrlSet = true;
						_StreamUrl = value;
						_isDirty = true;
						_isNone = false;
					}
					_cachedResult = null;
				}
			}
			public global::LearnEnglish.Client.VideoOffsetsData StreamOffsets
			{
				get
				{
					if (!_isStreamOffsetsSet)
					{
						return _original.StreamOffsets;
					}
					return _StreamOffsets;
				}
				set
				{
					var target = _original.StreamOffsets;
					if (global::System.Collections.Generic.EqualityComparer<global::LearnEnglish.Client.VideoOffsetsData>.Default.Equals(target, value))
					{
						_isStreamOffsetsSet = false;
						_StreamOffsets = default!;
					}
					else
					{
						_isStreamOffsetsSet = true;
						_StreamOffsets = value;
						_isDirty = true;
						_isNone = false;
					}
					_cachedResult = null;
				}
			}
			public global::System.Collections.Immutable.ImmutableDictionary<string, global::LearnEnglish.Client.VideoDownloadData> Downloads
			{
				get
				{
					if (!_isDownloadsSet)
					{
						return _original.Downloads;
					}
					return _Downloads;
				}
				set
				{
					var target = _original.Downloads;
					if (global::System.Collections.Generic.EqualityComparer<global::System.Collections.Immutable.ImmutableDictionary<string, global::LearnEnglish.Client.VideoDownloadData>>.Default.Equals(target, value))
					{
						_isDownloadsSet = false;
						_Downloads = default!;
					}
					else
					{
						_isDownloadsSet = true;
						_Downloads = value;
						_isDirty = true;
						_isNone = false;
					}
					_cachedResult = null;
				}
			}
			public global::System.Collections.Immutable.ImmutableList<global::LearnEnglish.Client.VideoSegmentData> Segments
			{
				get
				{
					if (!_isSegmentsSet)
					{
						return _original.Segments;
					}
					return _Segments;
				}
				set
				{
					var target = _original.Segments;
					if (global::System.Collections.Generic.EqualityComparer<global::System.Collections.Immutable.ImmutableList<global::LearnEnglish.Client.VideoSegmentData>>.Default.Equals(target, value))
					{
						_isSegmentsSet = false;
						_Segments = default!;
					}
					else
					{
						_isSegmentsSet = true;
						_Segments = value;
						_isDirty = true;
						_isNone = false;
					}
					_cachedResult = null;
				}
			}
			public global::System.Collections.Immutable.ImmutableList<global::LearnEnglish.Client.TranscriptItemData> Transcript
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
					if (global::System.Collections.Generic.EqualityComparer<global::System.Collections.Immutable.ImmutableList<global::LearnEnglish.Client.TranscriptItemData>>.Default.Equals(target, value))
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
			public global::LearnEnglish.Client.VideoData ToImmutable()
			{
				var result = _cachedResult;
				if (result != null)
				{
					return result;
				}
				if (_isDirty)
				{
					result = new LearnEnglish.Client.VideoData(this);
					if (!object.Equals(result, _original))
					{
						return _cachedResult = result;
					}
				}
				return _cachedResult = _original;
			}
			public global::LearnEnglish.Client.VideoData.Builder WithSourceType(string value)
			{
				SourceType = value;
				return this;
			}
			public global::LearnEnglish.Client.VideoData.Builder WithSourceType(global::System.Func<string, string> valueSelector)
			{
				SourceType = valueSelector(SourceType);
				return this;
			}
			public global::LearnEnglish.Client.VideoData.Builder WithStreamUrl(string value)
			{
				StreamUrl = value;
				return this;
			}
			public global::LearnEnglish.Client.VideoData.Builder WithStreamUrl(global::System.Func<string, string> valueSelector)
			{
				StreamUrl = valueSelector(StreamUrl);
				return this;
			}
			public global::LearnEnglish.Client.VideoData.Builder WithStreamOffsets(global::LearnEnglish.Client.VideoOffsetsData value)
			{
				StreamOffsets = value;
				return this;
			}
			public global::LearnEnglish.Client.VideoData.Builder WithStreamOffsets(global::System.Func<global::LearnEnglish.Client.VideoOffsetsData, global::LearnEnglish.Client.VideoOffsetsData> valueSelector)
			{
				StreamOffsets = valueSelector(StreamOffsets);
				return this;
			}
			public global::LearnEnglish.Client.VideoData.Builder WithDownloads(global::System.Collections.Immutable.ImmutableDictionary<string, global::LearnEnglish.Client.VideoDownloadData> value)
			{
				Downloads = value;
				return this;
			}
			public global::LearnEnglish.Client.VideoData.Builder WithDownloads(global::System.Func<global::System.Collections.Immutable.ImmutableDictionary<string, global::LearnEnglish.Client.VideoDownloadData>, global::System.Collections.Immutable.ImmutableDictionary<string, global::LearnEnglish.Client.VideoDownloadData>> valueSelector)
			{
				Downloads = valueSelector(Downloads);
				return this;
			}
			public global::LearnEnglish.Client.VideoData.Builder WithSegments(global::System.Collections.Immutable.ImmutableList<global::LearnEnglish.Client.VideoSegmentData> value)
			{
				Segments = value;
				return this;
			}
			public global::LearnEnglish.Client.VideoData.Builder WithSegments(global::System.Func<global::System.Collections.Immutable.ImmutableList<global::LearnEnglish.Client.VideoSegmentData>, global::System.Collections.Immutable.ImmutableList<global::LearnEnglish.Client.VideoSegmentData>> valueSelector)
			{
				Segments = valueSelector(Segments);
				return this;
			}
			public global::LearnEnglish.Client.VideoData.Builder WithTranscript(global::System.Collections.Immutable.ImmutableList<global::LearnEnglish.Client.TranscriptItemData> value)
			{
				Transcript = value;
				return this;
			}
			public global::LearnEnglish.Client.VideoData.Builder WithTranscript(global::System.Func<global::System.Collections.Immutable.ImmutableList<global::LearnEnglish.Client.TranscriptItemData>, global::System.Collections.Immutable.ImmutableList<global::LearnEnglish.Client.TranscriptItemData>> valueSelector)
			{
				Transcript = valueSelector(Transcript);
				return this;
			}
			public static global::LearnEnglish.Client.VideoData.Builder FromOption(global::Uno.Option<LearnEnglish.Client.VideoData> original)
			{
				if (original.MatchSome(out var value))
				{
					return new LearnEnglish.Client.VideoData.Builder(value);
				}
				return new LearnEnglish.Client.VideoData.Builder() { _isNone = true };
			}
			public global::Uno.Option<LearnEnglish.Client.VideoData> ToOptionImmutable()
			{
				if (!_isNone)
				{
					return global::Uno.Option.Some<global::LearnEnglish.Client.VideoData>(ToImmutable());
				}
				return global::LearnEnglish.Client.VideoData.None;
			}
			public static implicit operator global::LearnEnglish.Client.VideoData.Builder(global::Uno.Option<LearnEnglish.Client.VideoData> original)
			{
				return FromOption(original);
			}
			public static implicit operator global::Uno.Option<LearnEnglish.Client.VideoData>(LearnEnglish.Client.VideoData.Builder builder)
			{
				return builder.ToOptionImmutable();
			}
		}
		protected VideoData() { }
		public VideoData(global::LearnEnglish.Client.VideoData.Builder builder)
		{
			if (builder == null)
			{
				throw new global::System.ArgumentNullException(nameof(builder));
			}
			SourceType = builder.SourceType;
			StreamUrl = builder.StreamUrl;
			StreamOffsets = builder.StreamOffsets;
			Downloads = builder.Downloads;
			Segments = builder.Segments;
			Transcript = builder.Transcript;
		}
		public static implicit operator global::LearnEnglish.Client.VideoData.Builder(global::LearnEnglish.Client.VideoData original)
		{
			return new LearnEnglish.Client.VideoData.Builder(original);
		}
		public static implicit operator global::LearnEnglish.Client.VideoData(LearnEnglish.Client.VideoData.Builder builder)
		{
			return builder.ToImmutable();
		}
		public static bool Equals(global::LearnEnglish.Client.VideoData a, global::LearnEnglish.Client.VideoData b)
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
		public bool Equals(LearnEnglish.Client.VideoData other)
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
			return Equals(other as global::LearnEnglish.Client.VideoData);
		}
		private bool InnerEquals(global::LearnEnglish.Client.VideoData other)
		{
			if (other.GetHashCode() != GetHashCode())
			{
				return false;
			}
			if (!global::System.StringComparer.Ordinal.Equals(SourceType, other.SourceType))
			{
				return false;
			}
			if (!global::System.StringComparer.Ordinal.Equals(StreamUrl, other.StreamUrl))
			{
				return false;
			}
			if (!global::System.Collections.Generic.EqualityComparer<global::LearnEnglish.Client.VideoOffsetsData>.Default.Equals(StreamOffsets, other.StreamOffsets))
			{
				return false;
			}
			if (!global::Uno.Equality.ReadonlyDictionaryEqualityComparer<global::System.Collections.Immutable.ImmutableDictionary<string, global::LearnEnglish.Client.VideoDownloadData>, string, global::LearnEnglish.Client.VideoDownloadData>.Default.Equals(Downloads, other.Downloads))
			{
				return false;
			}
			if (!global::Uno.Equality.SortedReadonlyCollectionEqualityComparer<global::System.Collections.Immutable.ImmutableList<global::LearnEnglish.Client.VideoSegmentData>, global::LearnEnglish.Client.VideoSegmentData>.Default.Equals(Segments, other.Segments))
			{
				return false;
			}
			if (!global::Uno.Equality.SortedReadonlyCollectionEqualityComparer<global::System.Collections.Immutable.ImmutableList<global::LearnEnglish.Client.TranscriptItemData>, global::LearnEnglish.Client.TranscriptItemData>.Default.Equals(Transcript, other.Transcript))
			{
				return false;
			}
			return true;
		}
		public static bool operator ==(global::LearnEnglish.Client.VideoData a, global::LearnEnglish.Client.VideoData b)
		{
			return Equals(a, b);
		}
		public static bool operator !=(global::LearnEnglish.Client.VideoData a, global::LearnEnglish.Client.VideoData b)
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
				if (SourceType != null)
				{
					hashCode = (global::System.StringComparer.Ordinal.GetHashCode(SourceType) * 223469) ^ hashCode;
				}
				if (StreamUrl != null)
				{
					hashCode = (global::System.StringComparer.Ordinal.GetHashCode(StreamUrl) * 224743) ^ hashCode;
				}
				return hashCode;
			}
		}
		/// <inheritdoc />
		public bool KeyEquals(object other)
		{
			return KeyEquals(other as global::LearnEnglish.Client.VideoData);
		}
		/// <inheritdoc />
		public bool KeyEquals(LearnEnglish.Client.VideoData other)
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
		private bool InnerKeyEquals(global::LearnEnglish.Client.VideoData other)
		{
			if (other.GetKeyHashCode() != GetKeyHashCode())
			{
				return false;
			}
			if (!global::System.StringComparer.Ordinal.Equals(SourceType, other.SourceType))
			{
				return false;
			}
			if (!global::System.StringComparer.Ordinal.Equals(StreamUrl, other.StreamUrl))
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
				if (SourceType != null)
				{
					hashCode = (global::System.StringComparer.Ordinal.GetHashCode(SourceType) * 223469) ^ hashCode;
				}
				if (StreamUrl != null)
				{
					hashCode = (global::System.StringComparer.Ordinal.GetHashCode(StreamUrl) * 224743) ^ hashCode;
				}
				return hashCode;
			}
		}
	}
}
