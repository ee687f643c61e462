// Generated half of the [GeneratedImmutable] class LessonData (same shape as the other generated immutable builders).
namespace LearnEnglish.Client
{
	[global::Uno.ImmutableAttribute]
	[global::Uno.GeneratedEquality]
	[global::Uno.ImmutableBuilderAttribute(typeof(global::LearnEnglish.Client.LessonData.Builder))]
	partial class LessonData : global::System.IEquatable<global::LearnEnglish.Client.LessonData>, global::Uno.Equality.IKeyEquatable<global::LearnEnglish.Client.LessonData>, global::Uno.Equality.IKeyEquatable
	{
		private int? _computedHashCode;
		private int? _computedKeyHashCode;
		/// <summary>
		/// Represents the default LessonData. 
		/// This is actually a shared instance, and should be threated as a read-only object.
		/// </summary>
		public static readonly global::LearnEnglish.Client.LessonData Default = new LessonData();
		/// <summary>
		/// No value (an empty option)
		/// </summary>
		public static readonly global::Uno.Option<global::LearnEnglish.Client.LessonData> None = global::Uno.Option.None<global::LearnEnglish.Client.LessonData>();
		/// <summary>
		/// Builder for <see cref="LearnEnglish.Client.LessonData"/>
		/// </summary>
		public class Builder : global::Uno.IImmutableBuilder<LearnEnglish.Client.LessonData>
		{
			protected bool _isDirty;
			protected readonly global::LearnEnglish.Client.LessonData _original;
			protected global::LearnEnglish.Client.LessonData _cachedResult;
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
			private string _HeroQuote;
			private bool _isHeroQuoteSet;
			private string _HeroQuoteAuthor;
			private bool _isHeroQuoteAuthorSet;
			private string _HeroImageAssetId;
			private bool _isHeroImageAssetIdSet;
			private string _ActivitiesBackgroundAssetId;
			private bool _isActivitiesBackgroundAssetIdSet;
			private string _WatchActivityCoverAssetId;
			private bool _isWatchActivityCoverAssetIdSet;
			private global::System.Collections.Immutable.ImmutableList<global::LearnEnglish.Client.ActivityData> _Before;
			private bool _isBeforeSet;
			private global::System.Collections.Immutable.ImmutableList<global::LearnEnglish.Client.ActivityData> _After;
			private bool _isAfterSet;
			private global::LearnEnglish.Client.SurveyData _Survey;
			private bool _isSurveySet;
			private bool _isNone;
			public Builder(global::LearnEnglish.Client.LessonData original)
			{
				_original = original ?? global::LearnEnglish.Client.LessonData.Default;
			}
			public Builder()
			{
				_original = global::LearnEnglish.Client.LessonData.Default;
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
			public string HeroQuote
			{
				get
				{
					if (!_isHeroQuoteSet)
					{
						return _original.HeroQuote;
					}
					return _HeroQuote;
				}
				set
				{
					var target = _original.HeroQuote;
					if (global::System.Collections.Generic.EqualityComparer<string>.Default.Equals(target, value))
					{
						_isHeroQuoteSet = false;
						_HeroQuote = default!;
					}
					else
					{
						_isHeroQuoteSet = true;
						_HeroQuote = value;
						_isDirty = true;
						_isNone = false;
					}
					_cachedResult = null;
				}
			}
			public string HeroQuoteAuthor
			{
				get
				{
					if (!_isHeroQuoteAuthorSet)
					{
						return _original.HeroQuoteAuthor;
					}
					return _HeroQuoteAuthor;
				}
				set
				{
					var target = _original.HeroQuoteAuthor;
					if (global::System.Collections.Generic.EqualityComparer<string>.Default.Equals(target, value))
					{
						_isHeroQuoteAuthorSet = false;
						_HeroQuoteAuthor = default!;
					}
					else
					{
						_isHeroQuoteAuthorSet = true;
						_HeroQuoteAuthor = value;
						_isDirty = true;
						_isNone = false;
					}
					_cachedResult = null;
				}
			}
			public string HeroImageAssetId
			{
				get
				{
					if (!_isHeroImageAssetIdSet)
					{
						return _original.HeroImageAssetId;
					}
					return _HeroImageAssetId;
				}
				set
				{
					var target = _original.HeroImageAssetId;
					if (global::System.Collections.Generic.EqualityComparer<string>.Default.Equals(target, value))
					{
						_isHeroImageAssetIdSet = false;
						_HeroImageAssetId = default!;
					}
					else
					{
						_isHeroImageAssetIdSet = true;
						_HeroImageAssetId = value;
						_isDirty = true;
						_isNone = false;
					}
					_cachedResult = null;
				}
			}
			public string ActivitiesBackgroundAssetId
			{
				get
				{
					if (!_isActivitiesBackgroundAssetIdSet)
					{
						return _original.ActivitiesBackgroundAssetId;
					}
					return _ActivitiesBackgroundAssetId;
				}
				set
				{
					var target = _original.ActivitiesBackgroundAssetId;
					if (global::System.Collections.Generic.EqualityComparer<string>.Default.Equals(target, value))
					{
						_isActivitiesBackgroundAssetIdSet = false;
						_ActivitiesBackgroundAssetId = default!;
					}
					else
					{
						_isActivitiesBackgroundAssetIdSet = true;
						_ActivitiesBackgroundAssetId = value;
						_isDirty = true;
						_isNone = false;
					}
					_cachedResult = null;
				}
			}
			public string WatchActivityCoverAssetId
			{
				get
				{
					if (!_isWatchActivityCoverAssetIdSet)
					{
						return _original.WatchActivityCoverAssetId;
					}
					return _WatchActivityCoverAssetId;
				}
				set
				{
					var target = _original.WatchActivityCoverAssetId;
					if (global::System.Collections.Generic.EqualityComparer<string>.Default.Equals(target, value))
					{
						_isWatchActivityCoverAssetIdSet = false;
						_WatchActivityCoverAssetId = default!;
					}
					else
					{
						_isWatchActivityCoverAssetIdSet = true;
						_WatchActivityCoverAssetId = value;
						_isDirty = true;
						_isNone = false;
					}
					_cachedResult = null;
				}
			}
			public global::System.Collections.Immutable.ImmutableList<global::LearnEnglish.Client.ActivityData> Before
			{
				get
				{
					if (!_isBeforeSet)
					{
						return _original.Before;
					}
					return _Before;
				}
				set
				{
					var target = _original.Before;
					if (global::System.Collections.Generic.EqualityComparer<global::System.Collections.Immutable.ImmutableList<global::LearnEnglish.Client.ActivityData>>.Default.Equals(target, value))
					{
						_isBeforeSet = false;
						_Before = default!;
					}
					else
					{
						_isBeforeSet = true;
						_Before = value;
						_isDirty = true;
						_isNone = false;
					}
					_cachedResult = null;
				}
			}
			public global::System.Collections.Immutable.ImmutableList<global::LearnEnglish.Client.ActivityData> After
			{
				get
				{
					if (!_isAfterSet)
					{
						return _original.After;
					}
					return _After;
				}
				set
				{
					var target = _original.After;
					if (global::System.Collections.Generic.EqualityComparer<global::System.Collections.Immutable.ImmutableList<global::LearnEnglish.Client.ActivityData>>.Default.Equals(target, value))
					{
						_isAfterSet = false;
						_After = default!;
					}
					else
					{
						_isAfterSet = true;
						_After = value;
						_isDirty = true;
						_isNone = false;
					}
					_cachedResult = null;
				}
			}
			public global::LearnEnglish.Client.SurveyData Survey
			{
				get
				{
					if (!_isSurveySet)
					{
						return _original.Survey;
					}
					return _Survey;
				}
				set
				{
					var target = _original.Survey;
					if (global::System.Collections.Generic.EqualityComparer<global::LearnEnglish.Client.SurveyData>.Default.Equals(target, value))
					{
						_isSurveySet = false;
						_Survey = default!;
					}
					else
					{
						_isSurveySet = true;
						_Survey = value;
						_isDirty = true;
						_isNone = false;
					}
					_cachedResult = null;
				}
			}
			public global::LearnEnglish.Client.LessonData ToImmutable()
			{
				var result = _cachedResult;
				if (result != null)
				{
					return result;
				}
				if (_isDirty)
				{
					result = new LearnEnglish.Client.LessonData(this);
					if (!object.Equals(result, _original))
					{
						return _cachedResult = result;
					}
				}
				return _cachedResult = _original;
			}
			public global::LearnEnglish.Client.LessonData.Builder WithId(string value)
			{
				Id = value;
				return this;
			}
			public global::LearnEnglish.Client.LessonData.Builder WithId(global::System.Func<string, string> valueSelector)
			{
				Id = valueSelector(Id);
				return this;
			}
			public global::LearnEnglish.Client.LessonData.Builder WithVersion(int value)
			{
				Version = value;
				return this;
			}
			public global::LearnEnglish.Client.LessonData.Builder WithVersion(global::System.Func<int, int> valueSelector)
			{
				Version = valueSelector(Version);
				return this;
			}
			public global::LearnEnglish.Client.LessonData.Builder WithTitle(string value)
			{
				Title = value;
				return this;
			}
			public global::LearnEnglish.Client.LessonData.Builder WithTitle(global::System.Func<string, string> valueSelector)
			{
				Title = valueSelector(Title);
				return this;
			}
			public global::LearnEnglish.Client.LessonData.Builder WithLevel(string value)
			{
				Level = value;
				return this;
			}
			public global::LearnEnglish.Client.LessonData.Builder WithLevel(global::System.Func<string, string> valueSelector)
			{
				Level = valueSelector(Level);
				return this;
			}
			public global::LearnEnglish.Client.LessonData.Builder WithSpeakers(global::System.Collections.Immutable.ImmutableList<global::LearnEnglish.Client.SpeakerData> value)
			{
				Speakers = value;
				return this;
			}
			public global::LearnEnglish.Client.LessonData.Builder WithSpeakers(global::System.Func<global::System.Collections.Immutable.ImmutableList<global::LearnEnglish.Client.SpeakerData>, global::System.Collections.Immutable.ImmutableList<global::LearnEnglish.Client.SpeakerData>> valueSelector)
			{
				Speakers = valueSelector(Speakers);
				return this;
			}
			public global::LearnEnglish.Client.LessonData.Builder WithAssets(global::System.Collections.Immutable.ImmutableList<global::LearnEnglish.Client.AssetData> value)
			{
				Assets = value;
				return this;
			}
			public global::LearnEnglish.Client.LessonData.Builder WithAssets(global::System.Func<global::System.Collections.Immutable.ImmutableList<global::LearnEnglish.Client.AssetData>, global::System.Collections.Immutable.ImmutableList<global::LearnEnglish.Client.AssetData>> valueSelector)
			{
				Assets = valueSelector(Assets);
				return this;
			}
			public global::LearnEnglish.Client.LessonData.Builder WithThumbnailAssetId(string value)
			{
				ThumbnailAssetId = value;
				return this;
			}
			public global::LearnEnglish.Client.LessonData.Builder WithThumbnailAssetId(global::System.Func<string, string> valueSelector)
			{
				ThumbnailAssetId = valueSelector(ThumbnailAssetId);
				return this;
			}
			public global::LearnEnglish.Client.LessonData.Builder WithProgression(global::System.Collections.Immutable.ImmutableList<global::LearnEnglish.Client.LessonProgressionData> value)
			{
				Progression = value;
				return this;
			}
			public global::LearnEnglish.Client.LessonData.Builder WithProgression(global::System.Func<global::System.Collections.Immutable.ImmutableList<global::LearnEnglish.Client.LessonProgressionData>, global::System.Collections.Immutable.ImmutableList<global::LearnEnglish.Client.LessonProgressionData>> valueSelector)
			{
				Progression = valueSelector(Progression);
				return this;
			}
			public global::LearnEnglish.Client.LessonData.Builder WithVideo(global::LearnEnglish.Client.VideoData value)
			{
				Video = value;
				return this;
			}
			public global::LearnEnglish.Client.LessonData.Builder WithVideo(global::System.Func<global::LearnEnglish.Client.VideoData, global::LearnEnglish.Client.VideoData> valueSelector)
			{
				Video = valueSelector(Video);
				return this;
			}
			public global::LearnEnglish.Client.LessonData.Builder WithHeroQuote(string value)
			{
				HeroQuote = value;
				return this;
			}
			public global::LearnEnglish.Client.LessonData.Builder WithHeroQuote(global::System.Func<string, string> valueSelector)
			{
				HeroQuote = valueSelector(HeroQuote);
				return this;
			}
			public global::LearnEnglish.Client.LessonData.Builder WithHeroQuoteAuthor(string value)
			{
				HeroQuoteAuthor = value;
				return this;
			}
			public global::LearnEnglish.Client.LessonData.Builder WithHeroQuoteAuthor(global::System.Func<string, string> valueSelector)
			{
				HeroQuoteAuthor = valueSelector(HeroQuoteAuthor);
				return this;
			}
			public global::LearnEnglish.Client.LessonData.Builder WithHeroImageAssetId(string value)
			{
				HeroImageAssetId = value;
				return this;
			}
			public global::LearnEnglish.Client.LessonData.Builder WithHeroImageAssetId(global::System.Func<string, string> valueSelector)
			{
				HeroImageAssetId = valueSelector(HeroImageAssetId);
				return this;
			}
			public global::LearnEnglish.Client.LessonData.Builder WithActivitiesBackgroundAssetId(string value)
			{
				ActivitiesBackgroundAssetId = value;
				return this;
			}
			public global::LearnEnglish.Client.LessonData.Builder WithActivitiesBackgroundAssetId(global::System.Func<string, string> valueSelector)
			{
				ActivitiesBackgroundAssetId = valueSelector(ActivitiesBackgroundAssetId);
				return this;
			}
			public global::LearnEnglish.Client.LessonData.Builder WithWatchActivityCoverAssetId(string value)
			{
				WatchActivityCoverAssetId = value;
				return this;
			}
			public global::LearnEnglish.Client.LessonData.Builder WithWatchActivityCoverAssetId(global::System.Func<string, string> valueSelector)
			{
				WatchActivityCoverAssetId = valueSelector(WatchActivityCoverAssetId);
				return this;
			}
			public global::LearnEnglish.Client.LessonData.Builder WithBefore(global::System.Collections.Immutable.ImmutableList<global::LearnEnglish.Client.ActivityData> value)
			{
				Before = value;
				return this;
			}
			public global::LearnEnglish.Client.LessonData.Builder WithBefore(global::System.Func<global::System.Collections.Immutable.ImmutableList<global::LearnEnglish.Client.ActivityData>, global::System.Collections.Immutable.ImmutableList<global::LearnEnglish.Client.ActivityData>> valueSelector)
			{
				Before = valueSelector(Before);
				return this;
			}
			public global::LearnEnglish.Client.LessonData.Builder WithAfter(global::System.Collections.Immutable.ImmutableList<global::LearnEnglish.Client.ActivityData> value)
			{
				After = value;
				return this;
			}
			public global::LearnEnglish.Client.LessonData.Builder WithAfter(global::System.Func<global::System.Collections.Immutable.ImmutableList<global::LearnEnglish.Client.ActivityData>, global::System.Collections.Immutable.ImmutableList<global::LearnEnglish.Client.ActivityData>> valueSelector)
			{
				After = valueSelector(After);
				return this;
			}
			public global::LearnEnglish.Client.LessonData.Builder WithSurvey(global::LearnEnglish.Client.SurveyData value)
			{
				Survey = value;
				return this;
			}
			public global::LearnEnglish.Client.LessonData.Builder WithSurvey(global::System.Func<global::LearnEnglish.Client.SurveyData, global::LearnEnglish.Client.SurveyData> valueSelector)
			{
				Survey = valueSelector(Survey);
				return this;
			}
			public static global::LearnEnglish.Client.LessonData.Builder FromOption(global::Uno.Option<LearnEnglish.Client.LessonData> original)
			{
				if (original.MatchSome(out var value))
				{
					return new LearnEnglish.Client.LessonData.Builder(value);
				}
				return new LearnEnglish.Client.LessonData.Builder() { _isNone = true };
			}
			public global::Uno.Option<LearnEnglish.Client.LessonData> ToOptionImmutable()
			{
				if (!_isNone)
				{
					return global::Uno.Option.Some<global::LearnEnglish.Client.LessonData>(ToImmutable());
				}
				return global::LearnEnglish.Client.LessonData.None;
			}
			public static implicit operator global::LearnEnglish.Client.LessonData.Builder(global::Uno.Option<LearnEnglish.Client.LessonData> original)
			{
				return FromOption(original);
			}
			public static implicit operator global::Uno.Option<LearnEnglish.Client.LessonData>(LearnEnglish.Client.LessonData.Builder builder)
			{
				return builder.ToOptionImmutable();
			}
		}
		protected LessonData() { }
		public LessonData(global::LearnEnglish.Client.LessonData.Builder builder)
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
			HeroQuote = builder.HeroQuote;
			HeroQuoteAuthor = builder.HeroQuoteAuthor;
			HeroImageAssetId = builder.HeroImageAssetId;
			ActivitiesBackgroundAssetId = builder.ActivitiesBackgroundAssetId;
			WatchActivityCoverAssetId = builder.WatchActivityCoverAssetId;
			Before = builder.Before;
			After = builder.After;
			Survey = builder.Survey;
		}
		public static implicit operator global::LearnEnglish.Client.LessonData.Builder(global::LearnEnglish.Client.LessonData original)
		{
			return new LearnEnglish.Client.LessonData.Builder(original);
		}
		public static implicit operator global::LearnEnglish.Client.LessonData(LearnEnglish.Client.LessonData.Builder builder)
		{
			return builder.ToImmutable();
		}
		public static bool Equals(global::LearnEnglish.Client.LessonData a, global::LearnEnglish.Client.LessonData b)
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
		public bool Equals(LearnEnglish.Client.LessonData other)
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
			return Equals(other as global::LearnEnglish.Client.LessonData);
		}
		private bool InnerEquals(global::LearnEnglish.Client.LessonData other)
		{
			if (other.GetHashCode() != GetHashCode())
			{
				return false;
			}
			if (!global::System.StringComparer.Ordinal.Equals(Id, other.Id))
			{
				return false;
			}
			if (!global::System.Collections.Generic.EqualityComparer<int>.Default.Equals(Version, other.Version))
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
			if (!global::System.StringComparer.Ordinal.Equals(HeroQuote, other.HeroQuote))
			{
				return false;
			}
			if (!global::System.StringComparer.Ordinal.Equals(HeroQuoteAuthor, other.HeroQuoteAuthor))
			{
				return false;
			}
			if (!global::System.StringComparer.Ordinal.Equals(HeroImageAssetId, other.HeroImageAssetId))
			{
				return false;
			}
			if (!global::System.StringComparer.Ordinal.Equals(ActivitiesBackgroundAssetId, other.ActivitiesBackgroundAssetId))
			{
				return false;
			}
			if (!global::System.StringComparer.Ordinal.Equals(WatchActivityCoverAssetId, other.WatchActivityCoverAssetId))
			{
				return false;
			}
			if (!global::Uno.Equality.SortedReadonlyCollectionEqualityComparer<global::System.Collections.Immutable.ImmutableList<global::LearnEnglish.Client.ActivityData>, global::LearnEnglish.Client.ActivityData>.Default.Equals(Before, other.Before))
			{
				return false;
			}
			if (!global::Uno.Equality.SortedReadonlyCollectionEqualityComparer<global::System.Collections.Immutable.ImmutableList<global::LearnEnglish.Client.ActivityData>, global::LearnEnglish.Client.ActivityData>.Default.Equals(After, other.After))
			{
				return false;
			}
			if (!global::System.Collections.Generic.EqualityComparer<global::LearnEnglish.Client.SurveyData>.Default.Equals(Survey, other.Survey))
			{
				return false;
			}
			return true;
		}
		public static bool operator ==(global::LearnEnglish.Client.LessonData a, global::LearnEnglish.Client.LessonData b)
		{
			return Equals(a, b);
		}
		public static bool operator !=(global::LearnEnglish.Client.LessonData a, global::LearnEnglish.Client.LessonData b)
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
			return KeyEquals(other as global::LearnEnglish.Client.LessonData);
		}
		/// <inheritdoc />
		public bool KeyEquals(LearnEnglish.Client.LessonData other)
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
		private bool InnerKeyEquals(global::LearnEnglish.Client.LessonData other)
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
