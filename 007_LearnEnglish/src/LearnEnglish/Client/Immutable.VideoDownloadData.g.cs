// Generated half of the [GeneratedImmutable] class VideoDownloadData (same shape as the other generated immutable builders).
namespace LearnEnglish.Client
{
	[global::Uno.ImmutableAttribute]
	[global::Uno.GeneratedEquality]
	[global::Uno.ImmutableBuilderAttribute(typeof(global::LearnEnglish.Client.VideoDownloadData.Builder))]
	partial class VideoDownloadData : global::System.IEquatable<global::LearnEnglish.Client.VideoDownloadData>, global::Uno.Equality.IKeyEquatable<global::LearnEnglish.Client.VideoDownloadData>, global::Uno.Equality.IKeyEquatable
	{
		private int? _computedHashCode;
		private int? _computedKeyHashCode;
		/// <summary>
		/// Represents the default VideoDownloadData. 
		/// This is actually a shared instance, and should be threated as a read-only object.
		/// </summary>
		public static readonly global::LearnEnglish.Client.VideoDownloadData Default = new VideoDownloadData();
		/// <summary>
		/// No value (an empty option)
		/// </summary>
		public static readonly global::Uno.Option<global::LearnEnglish.Client.VideoDownloadData> None = global::Uno.Option.None<global::LearnEnglish.Client.VideoDownloadData>();
		/// <summary>
		/// Builder for <see cref="LearnEnglish.Client.VideoDownloadData"/>
		/// </summary>
		public class Builder : global::Uno.IImmutableBuilder<LearnEnglish.Client.VideoDownloadData>
		{
			protected bool _isDirty;
			protected readonly global::LearnEnglish.Client.VideoDownloadData _original;
			protected global::LearnEnglish.Client.VideoDownloadData _cachedResult;
			private string _DownloadUrl;
			private bool _isDownloadUrlSet;
			private long _Size;
			private bool _isSizeSet;
			private string _MimeType;
			private bool _isMimeTypeSet;
			private global::LearnEnglish.Client.VideoOffsetsData _Offsets;
			private bool _isOffsetsSet;
			private bool _isNone;
			public Builder(global::LearnEnglish.Client.VideoDownloadData original)
			{
				_original = original ?? global::LearnEnglish.Client.VideoDownloadData.Default;
			}
			public Builder()
			{
				_original = global::LearnEnglish.Client.VideoDownloadData.Default;
			}
			public string DownloadUrl
			{
				get
				{
					if (!_isDownloadUrlSet)
					{
						return _original.DownloadUrl;
					}
					return _DownloadUrl;
				}
				set
				{
					var target = _original.DownloadUrl;
					if (global::System.Collections.Generic.EqualityComparer<string>.Default.Equals(target, value))
					{
						_isDownloadUrlSet = false;
						_DownloadUrl = default!;
					}
					else
					{
						_isDownloadUrlSet = true;
						_DownloadUrl = value;
						_isDirty = true;
						_isNone = false;
					}
					_cachedResult = null;
				}
			}
			public long Size
			{
				get
				{
					if (!_isSizeSet)
					{
						return _original.Size;
					}
					return _Size;
				}
				set
				{
					var target = _original.Size;
					if (global::System.Collections.Generic.EqualityComparer<long>.Default.Equals(target, value))
					{
						_isSizeSet = false;
						_Size = default!;
					}
					else
					{
						_isSizeSet = true;
						_Size = value;
						_isDirty = true;
						_isNone = false;
					}
					_cachedResult = null;
				}
			}
			public string MimeType
			{
				get
				{
					if (!_isMimeTypeSet)
					{
						return _original.MimeType;
					}
					return _MimeType;
				}
				set
				{
					var target = _original.MimeType;
					if (global::System.Collections.Generic.EqualityComparer<string>.Default.Equals(target, value))
					{
						_isMimeTypeSet = false;
						_MimeType = default!;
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
			public global::LearnEnglish.Client.VideoOffsetsData Offsets
			{
				get
				{
					if (!_isOffsetsSet)
					{
						return _original.Offsets;
					}
					return _Offsets;
				}
				set
				{
					var target = _original.Offsets;
					if (global::System.Collections.Generic.EqualityComparer<global::LearnEnglish.Client.VideoOffsetsData>.Default.Equals(target, value))
					{
						_isOffsetsSet = false;
						_Offsets = default!;
					}
					else
					{
						_isOffsetsSet = true;
						_Offsets = value;
						_isDirty = true;
						_isNone = false;
					}
					_cachedResult = null;
				}
			}
			public global::LearnEnglish.Client.VideoDownloadData ToImmutable()
			{
				var result = _cachedResult;
				if (result != null)
				{
					return result;
				}
				if (_isDirty)
				{
					result = new LearnEnglish.Client.VideoDownloadData(this);
					if (!object.Equals(result, _original))
					{
						return _cachedResult = result;
					}
				}
				return _cachedResult = _original;
			}
			public global::LearnEnglish.Client.VideoDownloadData.Builder WithDownloadUrl(string value)
			{
				DownloadUrl = value;
				return this;
			}
			public global::LearnEnglish.Client.VideoDownloadData.Builder WithDownloadUrl(global::System.Func<string, string> valueSelector)
			{
				DownloadUrl = valueSelector(DownloadUrl);
				return this;
			}
			public global::LearnEnglish.Client.VideoDownloadData.Builder WithSize(long value)
			{
				Size = value;
				return this;
			}
			public global::LearnEnglish.Client.VideoDownloadData.Builder WithSize(global::System.Func<long, long> valueSelector)
			{
				Size = valueSelector(Size);
				return this;
			}
			public global::LearnEnglish.Client.VideoDownloadData.Builder WithMimeType(string value)
			{
				MimeType = value;
				return this;
			}
			public global::LearnEnglish.Client.VideoDownloadData.Builder WithMimeType(global::System.Func<string, string> valueSelector)
			{
				MimeType = valueSelector(MimeType);
				return this;
			}
			public global::LearnEnglish.Client.VideoDownloadData.Builder WithOffsets(global::LearnEnglish.Client.VideoOffsetsData value)
			{
				Offsets = value;
				return this;
			}
			public global::LearnEnglish.Client.VideoDownloadData.Builder WithOffsets(global::System.Func<global::LearnEnglish.Client.VideoOffsetsData, global::LearnEnglish.Client.VideoOffsetsData> valueSelector)
			{
				Offsets = valueSelector(Offsets);
				return this;
			}
			public static global::LearnEnglish.Client.VideoDownloadData.Builder FromOption(global::Uno.Option<LearnEnglish.Client.VideoDownloadData> original)
			{
				if (original.MatchSome(out var value))
				{
					return new LearnEnglish.Client.VideoDownloadData.Builder(value);
				}
				return new LearnEnglish.Client.VideoDownloadData.Builder() { _isNone = true };
			}
			public global::Uno.Option<LearnEnglish.Client.VideoDownloadData> ToOptionImmutable()
			{
				if (!_isNone)
				{
					return global::Uno.Option.Some<global::LearnEnglish.Client.VideoDownloadData>(ToImmutable());
				}
				return global::LearnEnglish.Client.VideoDownloadData.None;
			}
			public static implicit operator global::LearnEnglish.Client.VideoDownloadData.Builder(global::Uno.Option<LearnEnglish.Client.VideoDownloadData> original)
			{
				return FromOption(original);
			}
			public static implicit operator global::Uno.Option<LearnEnglish.Client.VideoDownloadData>(LearnEnglish.Client.VideoDownloadData.Builder builder)
			{
				return builder.ToOptionImmutable();
			}
		}
		protected VideoDownloadData() { }
		public VideoDownloadData(global::LearnEnglish.Client.VideoDownloadData.Builder builder)
		{
			if (builder == null)
			{
				throw new global::System.ArgumentNullException(nameof(builder));
			}
			DownloadUrl = builder.DownloadUrl;
			Size = builder.Size;
			MimeType = builder.MimeType;
			Offsets = builder.Offsets;
		}
		public static implicit operator global::LearnEnglish.Client.VideoDownloadData.Builder(global::LearnEnglish.Client.VideoDownloadData original)
		{
			return new LearnEnglish.Client.VideoDownloadData.Builder(original);
		}
		public static implicit operator global::LearnEnglish.Client.VideoDownloadData(LearnEnglish.Client.VideoDownloadData.Builder builder)
		{
			return builder.ToImmutable();
		}
		public static bool Equals(global::LearnEnglish.Client.VideoDownloadData a, global::LearnEnglish.Client.VideoDownloadData b)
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
		public bool Equals(LearnEnglish.Client.VideoDownloadData other)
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
			return Equals(other as global::LearnEnglish.Client.VideoDownloadData);
		}
		private bool InnerEquals(global::LearnEnglish.Client.VideoDownloadData other)
		{
			if (other.GetHashCode() != GetHashCode())
			{
				return false;
			}
			if (!global::System.StringComparer.Ordinal.Equals(DownloadUrl, other.DownloadUrl))
			{
				return false;
			}
			if (!global::System.Collections.Generic.EqualityComparer<long>.Default.Equals(Size, other.Size))
			{
				return false;
			}
			if (!global::System.StringComparer.Ordinal.Equals(MimeType, other.MimeType))
			{
				return false;
			}
			if (!global::System.Collections.Generic.EqualityComparer<global::LearnEnglish.Client.VideoOffsetsData>.Default.Equals(Offsets, other.Offsets))
			{
				return false;
			}
			return true;
		}
		public static bool operator ==(global::LearnEnglish.Client.VideoDownloadData a, global::LearnEnglish.Client.VideoDownloadData b)
		{
			return Equals(a, b);
		}
		public static bool operator !=(global::LearnEnglish.Client.VideoDownloadData a, global::LearnEnglish.Client.VideoDownloadData b)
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
				if (DownloadUrl != null)
				{
					hashCode = (global::System.StringComparer.Ordinal.GetHashCode(DownloadUrl) * 223469) ^ hashCode;
				}
				return hashCode;
			}
		}
		/// <inheritdoc />
		public bool KeyEquals(object other)
		{
			return KeyEquals(other as global::LearnEnglish.Client.VideoDownloadData);
		}
		/// <inheritdoc />
		public bool KeyEquals(LearnEnglish.Client.VideoDownloadData other)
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
		private bool InnerKeyEquals(global::LearnEnglish.Client.VideoDownloadData other)
		{
			if (other.GetKeyHashCode() != GetKeyHashCode())
			{
				return false;
			}
			if (!global::System.StringComparer.Ordinal.Equals(DownloadUrl, other.DownloadUrl))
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
				if (DownloadUrl != null)
				{
					hashCode = (global::System.StringComparer.Ordinal.GetHashCode(DownloadUrl) * 223469) ^ hashCode;
				}
				return hashCode;
			}
		}
	}
}
