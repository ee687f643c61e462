using System.Linq;

namespace LearnEnglish.Client
{
	[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1812", Justification = "Used as the default value for non-nullable LessonSummaryData")]
	

	[global::Windows.UI.Xaml.Data.BindableAttribute]
	[global::Uno.GeneratedImmutableAttribute]
	[global::Uno.ImmutableAttribute]
	[global::Uno.GeneratedEquality]
	[global::Uno.ImmutableBuilderAttribute(typeof(global::LearnEnglish.Client.LessonSummaryData.Builder))]
	

	public class LessonSummaryData : global::System.IEquatable<global::LearnEnglish.Client.LessonSummaryData>, global::Uno.Equality.IKeyEquatable<global::LearnEnglish.Client.LessonSummaryData>, global::Uno.Equality.IKeyEquatable
	{
		private int? _computedHashCode;
		private int? _computedKeyHashCode;
		/// <summary>
		/// Represents the default LessonSummaryData. 
		/// This is actually a shared instance, and should be threated as a read-only object.
		/// </summary>
		public static readonly global::LearnEnglish.Client.LessonSummaryData Default = new LessonSummaryData();
		/// <summary>
		/// No value (an empty option)
		/// </summary>
		public static readonly global::Uno.Option<global::LearnEnglish.Client.LessonSummaryData> None = global::Uno.Option.None<global::LearnEnglish.Client.LessonSummaryData>();
		/// <summary>
		/// Builder for <see cref="LearnEnglish.Client.LessonSummaryData"/>
		/// </summary>
		public class Builder : global::Uno.IImmutableBuilder<LearnEnglish.Client.LessonSummaryData>
		{
			protected bool _isDirty;
			protected readonly global::LearnEnglish.Client.LessonSummaryData _original;
			protected global::LearnEnglish.Client.LessonSummaryData _cachedResult;
			private string _Id;
			private bool _isIdSet;
			private int _Version;
			private bool _isVersionSet;
			private string _Title;
			private bool _isTitleSet;
			private string _Level;
			private bool _isLevelSet;
			private global::System.Collections.Immutable.ImmutableList<global::LearnEnglish.Client.SpeakerData> _Speakers;
			private bool _isSpeakersSet;
			private global::System.Collections.Immutable.ImmutableList<global::LearnEnglish.Client.AssetData> _Assets;
			private bool _isAssetsSet;
			private string _ThumbnailAssetId;
			private bool _isThumbnailAssetIdSet;
			private global::System.Collections.Immutable.ImmutableList<global::LearnEnglish.Client.LessonProgressionData> _Progression;
			private bool _isProgressionSet;
			private global::LearnEnglish.Client.VideoData _Video;
			private bool _isVideoSet;
			private bool _isNone;
			public Builder(global::LearnEnglish.Client.LessonSummaryData original)
			{
				_original = original ?? global::LearnEnglish.Client.LessonSummaryData.Default;
			}
			public Builder()
			{
				_original = global::LearnEnglish.Client.LessonSummaryData.Default;
			}
			public string Id
			{
				get
				{
					if (!_isIdSet)
					{
						return _original.Id;
					}
					return _Id;
				}
				set
				{
					var target = _original.Id;
					if (global::System.Collections.Generic.EqualityComparer<string>.Default.Equals(target, value))
					{
						_isIdSet = false;
						_Id = default!;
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
			public int Version
			{
				get
				{
					if (!_isVersionSet)
					{
						return _original.Version;
					}
					return _Version;
				}
				set
				{
					var target = _original.Version;
					if (global::System.Collections.Generic.EqualityComparer<int>.Default.Equals(target, value))
					{
						_isVersionSet = false;
						_Version = default!;
					}
					else
					{
						_isVersionSet = true;
						_Version = value;
						_isDirty = true;
						_isNone = false;
					}
					_cachedResult = null;
				}
			}
			public string Title
			{
				get
				{
					if (!_isTitleSet)
					{
						return _original.Title;
					}
					return _Title;
				}
				set
				{
					var target = _original.Title;
					if (global::System.Collections.Generic.EqualityComparer<string>.Default.Equals(target, value))
					{
						_isTitleSet = false;
						_Title = default!;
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
			public string Level
			{
				get
				{
					if (!_isLevelSet)
					{
						return _original.Level;
					}
					return _Level;
				}
				set
				{
					var target = _original.Level;
					if (global::System.Collections.Generic.EqualityComparer<string>.Default.Equals(target, value))
					{
						_isLevelSet = false;
						_Level = default!;
					}
					else
					{
						_isLevelSet = true;
						_Level = value;
						_isDirty = true;
						_isNone = false;
					}
					_cachedResult = null;
				}
			}
			public global::System.Collections.Immutable.ImmutableList<global::LearnEnglish.Client.SpeakerData> Speakers
			{
				get
				{
					if (!_isSpeakersSet)
					{
						return _original.Speakers;
					}
					return _Speakers;
				}
				set
				{
					var target = _original.Speakers;
					if (global::System.Collections.Generic.EqualityComparer<global::System.Collections.Immutable.ImmutableList<global::LearnEnglish.Client.SpeakerData>>.Default.Equals(target, value))
					{
						_isSpeakersSet = false;
						_Speakers = default!;
					}
					else
					{
						_isSpeakersSet = true;
						_Speakers = value;
						_isDirty = true;
						_isNone = false;
					}
					_cachedResult = null;
				}
			}
			public global::System.Collections.Immutable.ImmutableList<global::LearnEnglish.Client.AssetData> Assets
			{
				get
				{
					if (!_isAssetsSet)
					{
						return _original.Assets;
					}
					return _Assets;
				}
				set
				{
					var target = _original.Assets;
					if (global::System.Collections.Generic.EqualityComparer<global::System.Collections.Immutable.ImmutableList<global::LearnEnglish.Client.AssetData>>.Default.Equals(target, value))
					{
						_isAssetsSet = false;
						_Assets = default!;
					}
					else
					{
						_isAssetsSet = true;
						_Assets = value;
						_isDirty = true;
						_isNone = false;
					}
					_cachedResult = null;
				}
			}
			public string ThumbnailAssetId
			{
				get
				{
					if (!_isThumbnailAssetIdSet)
					{
						return _original.ThumbnailAssetId;
					}
					return _ThumbnailAssetId;
				}
				set
				{
					var target = _original.ThumbnailAssetId;
					if (global::System.Collections.Generic.EqualityComparer<string>.Default.Equals(target, value))
					{
						_isThumbnailAssetIdSet = false;
						_ThumbnailAssetId = default!;
					}
					else
					{
						_isThumbnailAssetIdSet = true;
						_ThumbnailAssetId = value;
						_isDirty = true;
						_isNone = false;
					}
					_cachedResult = null;
				}
			}
			public global::System.Collections.Immutable.ImmutableList<global::LearnEnglish.Client.LessonProgressionData> Progression
			{
				get
				{
					if (!_isProgressionSet)
					{
						return _original.Progression;
					}
					return _Progression;
				}
				set
				{
					var target = _original.Progression;
					if (global::System.Collections.Generic.EqualityComparer<global::System.Collections.Immutable.ImmutableList<global::LearnEnglish.Client.LessonProgressionData>>.Default.Equals(target, value))
					{
						_isProgressionSet = false;
						_Progression = default!;
					}
					else
					{
						_isProgressionSet = true;
						_Progression = value;
						_isDirty = true;
						_isNone = false;
					}
					_cachedResult = null;
				}
			}
			public global::LearnEnglish.Client.VideoData Video
			{
				get
				{
					if (!_isVideoSet)
					{
						return _original.Video;
					}
					return _Video;
				}
				set
				{
					var target = _original.Video;
					if (global::System.Collections.Generic.EqualityComparer<global::LearnEnglish.Client.VideoData>.Default.Equals(target, value))
					{
						_isVideoSet = false;
						_Video = default!;
					}
					else
					{
						_isVideoSet = true;
						_Video = value;
						_isDirty = true;
						_isNone = false;
					}
					_cachedResult = null;
				}
			}
			public global::LearnEnglish.Client.LessonSummaryData ToImmutable()
			{
				var result = _cachedResult;
				if (result != null)
				{
					return result;
				}
				if (_isDirty)
				{
					result = new LearnEnglish.Client.LessonSummaryData(this);
					if (!object.Equals(result, _original))
					{
						return _cachedResult = result;
					}
				}
				return _cachedResult = _original;
			}
			public global::LearnEnglish.Client.LessonSummaryData.Builder WithId(string value)
			{
				Id = value;
				return this;
			}
			public global::LearnEnglish.Client.LessonSummaryData.Builder WithId(global::System.Func<string, string> valueSelector)
			{
				Id = valueSelector(Id);
				return this;
			}
			public global::LearnEnglish.Client.LessonSummaryData.Builder WithVersion(int value)
			{
				Version = value;
				return this;
			}
			public global::LearnEnglish.Client.LessonSummaryData.Builder WithVersion(global::System.Func<int, int> valueSelector)
			{
				Version = valueSelector(Version);
				return this;
			}
			public global::LearnEnglish.Client.LessonSummaryData.Builder WithTitle(string value)
			{
				Title = value;
				return this;
			}
			public global::LearnEnglish.Client.LessonSummaryData.Builder WithTitle(global::System.Func<string, string> valueSelector)
			{
				Title = valueSelector(Title);
				return this;
			}
			public global::LearnEnglish.Client.LessonSummaryData.Builder WithLevel(string value)
			{
				Level = value;
				return this;
			}
			public global::LearnEnglish.Client.LessonSummaryData.Builder WithLevel(global::System.Func<string, string> valueSelector)
			{
				Level = valueSelector(Level);
				return this;
			}
			public global::LearnEnglish.Client.LessonSummaryData.Builder WithSpeakers(global::System.Collections.Immutable.ImmutableList<global::LearnEnglish.Client.SpeakerData> value)
			{
				Speakers = value;
				return this;
			}
			public global::LearnEnglish.Client.LessonSummaryData.Builder WithSpeakers(global::System.Func<global::System.Collections.Immutable.ImmutableList<global::LearnEnglish.Client.SpeakerData>, global::System.Collections.Immutable.ImmutableList<global::LearnEnglish.Client.SpeakerData>> valueSelector)
			{
				Speakers = valueSelector(Speakers);
				return this;
			}
			public global::LearnEnglish.Client.LessonSummaryData.Builder WithAssets(global::System.Collections.Immutable.ImmutableList<global::LearnEnglish.Client.AssetData> value)
			{
				Assets = value;
				return this;
			}
			public global::LearnEnglish.Client.LessonSummaryData.Builder WithAssets(global::System.Func<global::System.Collections.Immutable.ImmutableList<global::LearnEnglish.Client.AssetData>, global::System.Collections.Immutable.ImmutableList<global::LearnEnglish.Client.AssetData>> valueSelector)
			{
				Assets = valueSelector(Assets);
				return this;
			}
			public global::LearnEnglish.Client.LessonSummaryData.Builder WithThumbnailAssetId(string value)
			{
				ThumbnailAssetId = value;
				return this;
			}
			public global::LearnEnglish.Client.LessonSummaryData.Builder WithThumbnailAssetId(global::System.Func<string, string> valueSelector)
			{
				ThumbnailAssetId = valueSelector(ThumbnailAssetId);
				return this;
			}
			public global::LearnEnglish.Client.LessonSummaryData.Builder WithProgression(global::System.Collections.Immutable.ImmutableList<global::LearnEnglish.Client.LessonProgressionData> value)
			{
				Progression = value;
				return this;
			}
			public global::LearnEnglish.Client.LessonSummaryData.Builder WithProgression(global::System.Func<global::System.Collections.Immutable.ImmutableList<global::LearnEnglish.Client.LessonProgressionData>, global::System.Collections.Immutable.ImmutableList<global::LearnEnglish.Client.LessonProgressionData>> valueSelector)
			{
				Progression = valueSelector(Progression);
				return this;
			}
			public global::LearnEnglish.Client.LessonSummaryData.Builder WithVideo(global::LearnEnglish.Client.VideoData value)
			{
				Video = value;
				return this;
			}
			public global::LearnEnglish.Client.LessonSummaryData.Builder WithVideo(global::System.Func<global::LearnEnglish.Client.VideoData, global::LearnEnglish.Client.VideoData> valueSelector)
			{
				Video = valueSelector(Video);
				return this;
			}
			public static global::LearnEnglish.Client.LessonSummaryData.Builder FromOption(global::Uno.Option<LearnEnglish.Client.LessonSummaryData> original)
			{
				if (original.MatchSome(out var value))
				{
					return new LearnEnglish.Client.LessonSummaryData.Builder(value);
				}
				return new LearnEnglish.Client.LessonSummaryData.Builder() { _isNone = true };
			}
			public global::Uno.Option<LearnEnglish.Client.LessonSummaryData> ToOptionImmutable()
			{
				if (!_isNone)
				{
					return global::Uno.Option.Some<global::LearnEnglish.Client.LessonSummaryData>(ToImmutable());
				}
				return global::LearnEnglish.Client.LessonSummaryData.None;
			}
			public static implicit operator global::LearnEnglish.Client.LessonSummaryData.Builder(global::Uno.Option<LearnEnglish.Client.LessonSummaryData> original)
			{
				return FromOption(original);
			}
			public static implicit operator global::Uno.Option<LearnEnglish.Client.LessonSummaryData>(LearnEnglish.Client.LessonSummaryData.Builder builder)
			{
				return builder.ToOptionImmutable();
			}
		}
		/// <summary>
		/// The instance ID of the lesson.
		/// </summary>
		[global::Uno.EqualityKey(global::Uno.Equality.KeyEqualityMode.Auto)]
		public string Id { get; }
		/// <summary>
		/// Template version of the lesson.
		/// </summary>
		public int Version { get; }
		/// <summary>
		/// The title of the lesson.
		/// </summary>
		public string Title { get; }
		/// <summary>
		/// The level of the lesson.
		/// </summary>
		public string Level { get; }
		/// <summary>
		/// The speakers of this lesson.
		/// </summary>
		public global::System.Collections.Immutable.ImmutableList<global::LearnEnglish.Client.SpeakerData> Speakers { get; }
		/// <summary>
		/// The assets used by this lesson.
		/// </summary>
		public global::System.Collections.Immutable.ImmutableList<global::LearnEnglish.Client.AssetData> Assets { get; }
		/// <summary>
		/// The ID of the asset that is used as the lesson thumbnail.
		/// </summary>
		public string ThumbnailAssetId { get; }
		/// <summary>
		/// The progression of the lesson.
		/// </summary>
		public virtual global::System.Collections.Immutable.ImmutableList<global::LearnEnglish.Client.LessonProgressionData> Progression { get; }
		/// <summary>
		/// Optional reference to a video
		/// </summary>
		public global::LearnEnglish.Client.VideoData Video { get; }
		/// <summary>
		/// Represents the speakers as text, ex: Speaker1 and Speaker2
		/// </summary>
		[global::Uno.EqualityIgnore]
		[global::Umbrella.Web.Serialization.SerializationIgnoreAttribute]
		public string SpeakersNames
		{
			get
			{
				if (Speakers?.Any() ?? false)
				{
					// If there is only one speaker.
					if (Speakers.Count() == 1)
					{
						return Speakers
							.Select(s => s.FullName)
							.FirstOrDefault();
					}
					else
					{
						var priorSpeakersNames = string.Join(", ", Speakers
							.Select(s => s.FullName)
							.Take(Speakers.Count() - 1));

						var lastSpeaker = Speakers
							.Select(s => s.FullName)
							.LastOrDefault();

						return $"{priorSpeakersNames} and {lastSpeaker}";
					}
				}

				return string.Empty;
			}
		}
		protected LessonSummaryData() { }
		public LessonSummaryData(global::LearnEnglish.Client.LessonSummaryData.Builder builder)
		{
			if (builder == null)
			{
				throw new global::System.ArgumentNullException(nameof(builder));
			}
			Id = builder.Id;
			Version = builder.Version;
			Title = builder.Title;
			Level = builder.Level;
			Speakers = builder.Speakers;
			Assets = builder.Assets;
			ThumbnailAssetId = builder.ThumbnailAssetId;
			Progression = builder.Progression;
			Video = builder.Video;
		}
		public static implicit operator global::LearnEnglish.Client.LessonSummaryData.Builder(global::LearnEnglish.Client.LessonSummaryData original)
		{
			return new LearnEnglish.Client.LessonSummaryData.Builder(original);
		}
		public static implicit operator global::LearnEnglish.Client.LessonSummaryData(LearnEnglish.Client.LessonSummaryData.Builder builder)
		{
			return builder.ToImmutable();
		}
		public static bool Equals(global::LearnEnglish.Client.LessonSummaryData a, global::LearnEnglish.Client.LessonSummaryData b)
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
		public bool Equals(LearnEnglish.Client.LessonSummaryData other)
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
		public override bool Equals(object other)
		{
			return Equals(other as global::LearnEnglish.Client.LessonSummaryData);
			
		}
		private bool InnerEquals(global::LearnEnglish.Client.LessonSummaryData other)
		{
			if (other.GetHashCode() != GetHashCode())
			{
				return false;
			}
			if (!global::System.StringComparer.Ordinal.Equals(Id, other.Id))
			{
				return false;
			}
			if (Version != other.Version)
			{
				return false;
			}
			if (!global::System.StringComparer.Ordinal.Equals(Title, other.Title))
			{
				return false;
			}
			if (!global::System.StringComparer.Ordinal.Equals(Level, other.Level))
			{
				return false;
			}
			if (!global::Uno.Equality.SortedReadonlyCollectionEqualityComparer<global::System.Collections.Immutable.ImmutableList<global::LearnEnglish.Client.SpeakerData>, global::LearnEnglish.Client.SpeakerData>.Default.Equals(Speakers, other.Speakers))
			{
				return false;
			}
			if (!global::Uno.Equality.SortedReadonlyCollectionEqualityComparer<global::System.Collections.Immutable.ImmutableList<global::LearnEnglish.Client.AssetData>, global::LearnEnglish.Client.AssetData>.Default.Equals(Assets, other.Assets))
			{
				return false;
			}
			if (!global::System.StringComparer.Ordinal.Equals(ThumbnailAssetId, other.ThumbnailAssetId))
			{
				return false;
			}
			if (!global::Uno.Equality.SortedReadonlyCollectionEqualityComparer<global::System.Collections.Immutable.ImmutableList<global::LearnEnglish.Client.LessonProgressionData>, global::LearnEnglish.Client.LessonProgressionData>.Default.Equals(Progression, other.Progression))
			{
				return false;
			}
			if (!global::System.Collections.Generic.EqualityComparer<global::LearnEnglish.Client.VideoData>.Default.Equals(Video, other.Video))
			{
				return false;
			}
			return true;
		}
		public static bool operator ==(global::LearnEnglish.Client.LessonSummaryData a, global::LearnEnglish.Client.LessonSummaryData b)
		{
			return Equals(a, b);
		}
		public static bool operator !=(global::LearnEnglish.Client.LessonSummaryData a, global::LearnEnglish.Client.LessonSummaryData b)
		{
			return !Equals(a, b);
		}
		/// <summary>
		/// Type was declared as non-partial, we cannot auto generate GetHashCode.
		/// </summary>
		public override int GetHashCode()
			=> _computedHashCode ?? (_computedHashCode = ComputeHashCode()).Value;
		private int ComputeHashCode()
		{
			unchecked
			{
				var hashCode = (int)104729;
				if (Id != null)
				{
					hashCode = (global::System.StringComparer.Ordinal.GetHashCode(Id) * 223469) ^ hashCode;
				}
				return hashCode;
			}
		}
		/// <inheritdoc />
		public bool KeyEquals(object other)
		{
			return KeyEquals(other as global::LearnEnglish.Client.LessonSummaryData);
			
		}
		/// <inheritdoc />
		public bool KeyEquals(LearnEnglish.Client.LessonSummaryData other)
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
		private bool InnerKeyEquals(global::LearnEnglish.Client.LessonSummaryData other)
		{
			if (other.GetKeyHashCode() != GetKeyHashCode())
			{
				return false;
			}
			if (!global::System.StringComparer.Ordinal.Equals(Id, other.Id))
			{
				return false;
			}
			return true;
		}
		/// <inheritdoc />
		/// <remarks>
		/// Type was declared as non-partial, we cannot auto generate GetKeyHashCode.
		/// </remarks>
		public int GetKeyHashCode()
			=> _computedKeyHashCode ?? (_computedKeyHashCode = ComputeKeyHashCode()).Value;
		private int ComputeKeyHashCode()
		{
			unchecked
			{
				var hashCode = (int)104729;
				if (Id != null)
				{
					hashCode = (global::System.StringComparer.Ordinal.GetHashCode(Id) * 223469) ^ hashCode;
				}
				return hashCode;
			}
		}
	}
}
