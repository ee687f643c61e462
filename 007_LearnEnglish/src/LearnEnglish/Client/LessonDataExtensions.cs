/*
 * Gives LessonData fluent With methods that each start a LessonData.Builder and pass one property
 * change to it. Every property has four overloads. From a LessonData the builder comes from new
 * LessonData.Builder(entity), and from an Option<LessonData> it comes from
 * LessonData.Builder.FromOption. Either way, the plain value or a selector of the property's own
 * type goes unchanged to the builder method of the same name, and whatever builder that method
 * returns is returned here. So lesson.WithTitle("Intro").WithLevel("A") builds from lesson once,
 * and the second call then runs on the builder's own WithLevel, not on this class.
 */
using System;
using System.Collections.Immutable;
using Uno.Extensions;
using Windows.Foundation;
using Windows.Storage.Streams;
using LearnEnglish;
using LearnEnglish.Client;
using Uno;

namespace LearnEnglish.Client
{
	public static partial class LessonDataExtensions
	{
		/// <summary>
		/// Each call on an entity constructs a new builder from it. Two With calls made directly on
		/// the same LessonData therefore yield two separate builders; chain on the returned builder
		/// to collect several changes in one.
		/// </summary>
		public static LessonData.Builder WithId(this LessonData entity, string value) =>
			new LessonData.Builder(entity).WithId(value);
		/// <summary>
		/// The Func&lt;string, string&gt; is not invoked here. It is handed as-is to the builder's
		/// WithId, so when it runs and what input it receives are decided by the builder.
		/// </summary>
		public static LessonData.Builder WithId(this LessonData entity, Func<string, string> valueSelector) =>
			new LessonData.Builder(entity).WithId(valueSelector);
		/// <summary>
		/// Here the builder comes from LessonData.Builder.FromOption instead of the constructor.
		/// What happens for an Option holding no lesson is therefore up to FromOption, not this
		/// method.
		/// </summary>
		public static LessonData.Builder WithId(this Option<LessonData> optionEntity, string value) =>
			LessonData.Builder.FromOption(optionEntity).WithId(value);
		public static LessonData.Builder WithId(this Option<LessonData> optionEntity, Func<string, string> valueSelector) =>
			LessonData.Builder.FromOption(optionEntity).WithId(valueSelector);
		/// <summary>
		/// Version is an int here, while LessonProgressionData's WithVersion takes a string.
		/// Passing v =&gt; v + 1 to the selector form hands that lambda, not a computed number, to
		/// the builder's WithVersion.
		/// </summary>
		public static LessonData.Builder WithVersion(this LessonData entity, int value) =>
			new LessonData.Builder(entity).WithVersion(value);
		public static LessonData.Builder WithVersion(this LessonData entity, Func<int, int> valueSelector) =>
			new LessonData.Builder(entity).WithVersion(valueSelector);
		public static LessonData.Builder WithVersion(this Option<LessonData> optionEntity, int value) =>
			LessonData.Builder.FromOption(optionEntity).WithVersion(value);
		public static LessonData.Builder WithVersion(this Option<LessonData> optionEntity, Func<int, int> valueSelector) =>
			LessonData.Builder.FromOption(optionEntity).WithVersion(valueSelector);
		/// <summary>
		/// Same pattern as WithId: the two entity overloads use the builder constructor and the two
		/// Option overloads use FromOption, each forwarding a string or a Func&lt;string,
		/// string&gt;.
		/// </summary>
		public static LessonData.Builder WithTitle(this LessonData entity, string value) =>
			new LessonData.Builder(entity).WithTitle(value);
		public static LessonData.Builder WithTitle(this LessonData entity, Func<string, string> valueSelector) =>
			new LessonData.Builder(entity).WithTitle(valueSelector);
		public static LessonData.Builder WithTitle(this Option<LessonData> optionEntity, string value) =>
			LessonData.Builder.FromOption(optionEntity).WithTitle(value);
		public static LessonData.Builder WithTitle(this Option<LessonData> optionEntity, Func<string, string> valueSelector) =>
			LessonData.Builder.FromOption(optionEntity).WithTitle(valueSelector);
		/// <summary>
		/// Level is a plain string, so any text is forwarded; these methods do no checking or
		/// mapping of its content.
		/// </summary>
		public static LessonData.Builder WithLevel(this LessonData entity, string value) =>
			new LessonData.Builder(entity).WithLevel(value);
		public static LessonData.Builder WithLevel(this LessonData entity, Func<string, string> valueSelector) =>
			new LessonData.Builder(entity).WithLevel(valueSelector);
		public static LessonData.Builder WithLevel(this Option<LessonData> optionEntity, string value) =>
			LessonData.Builder.FromOption(optionEntity).WithLevel(value);
		public static LessonData.Builder WithLevel(this Option<LessonData> optionEntity, Func<string, string> valueSelector) =>
			LessonData.Builder.FromOption(optionEntity).WithLevel(valueSelector);
		/// <summary>
		/// Takes a whole ImmutableList&lt;SpeakerData&gt;, not single items. A selector such as
		/// list =&gt; list.Add(speaker) returns a new list, because ImmutableList.Add leaves its
		/// input unchanged, and that new list is what the lambda yields.
		/// </summary>
		public static LessonData.Builder WithSpeakers(this LessonData entity, ImmutableList<SpeakerData> value) =>
			new LessonData.Builder(entity).WithSpeakers(value);
		public static LessonData.Builder WithSpeakers(this LessonData entity, Func<ImmutableList<SpeakerData>, ImmutableList<SpeakerData>> valueSelector) =>
			new LessonData.Builder(entity).WithSpeakers(valueSelector);
		public static LessonData.Builder WithSpeakers(this Option<LessonData> optionEntity, ImmutableList<SpeakerData> value) =>
			LessonData.Builder.FromOption(optionEntity).WithSpeakers(value);
		public static LessonData.Builder WithSpeakers(this Option<LessonData> optionEntity, Func<ImmutableList<SpeakerData>, ImmutableList<SpeakerData>> valueSelector) =>
			LessonData.Builder.FromOption(optionEntity).WithSpeakers(valueSelector);
		/// <summary>
		/// Replaces the AssetData list as a unit. The string asset id properties further down are
		/// set only through their own methods; nothing in these overloads links them to this list.
		/// </summary>
		public static LessonData.Builder WithAssets(this LessonData entity, ImmutableList<AssetData> value) =>
			new LessonData.Builder(entity).WithAssets(value);
		public static LessonData.Builder WithAssets(this LessonData entity, Func<ImmutableList<AssetData>, ImmutableList<AssetData>> valueSelector) =>
			new LessonData.Builder(entity).WithAssets(valueSelector);
		public static LessonData.Builder WithAssets(this Option<LessonData> optionEntity, ImmutableList<AssetData> value) =>
			LessonData.Builder.FromOption(optionEntity).WithAssets(value);
		public static LessonData.Builder WithAssets(this Option<LessonData> optionEntity, Func<ImmutableList<AssetData>, ImmutableList<AssetData>> valueSelector) =>
			LessonData.Builder.FromOption(optionEntity).WithAssets(valueSelector);
		/// <summary>
		/// A string id forwarded like Id. Calling WithAssets does not change it, because each
		/// method here forwards only its own property.
		/// </summary>
		public static LessonData.Builder WithThumbnailAssetId(this LessonData entity, string value) =>
			new LessonData.Builder(entity).WithThumbnailAssetId(value);
		public static LessonData.Builder WithThumbnailAssetId(this LessonData entity, Func<string, string> valueSelector) =>
			new LessonData.Builder(entity).WithThumbnailAssetId(valueSelector);
		public static LessonData.Builder WithThumbnailAssetId(this Option<LessonData> optionEntity, string value) =>
			LessonData.Builder.FromOption(optionEntity).WithThumbnailAssetId(value);
		public static LessonData.Builder WithThumbnailAssetId(this Option<LessonData> optionEntity, Func<string, string> valueSelector) =>
			LessonData.Builder.FromOption(optionEntity).WithThumbnailAssetId(valueSelector);
		/// <summary>
		/// Elements are LessonProgressionData, which has its own With extensions in
		/// LessonProgressionDataExtensions. This method only swaps the whole list or hands a
		/// list-to-list selector to the builder.
		/// </summary>
		public static LessonData.Builder WithProgression(this LessonData entity, ImmutableList<LessonProgressionData> value) =>
			new LessonData.Builder(entity).WithProgression(value);
		public static LessonData.Builder WithProgression(this LessonData entity, Func<ImmutableList<LessonProgressionData>, ImmutableList<LessonProgressionData>> valueSelector) =>
			new LessonData.Builder(entity).WithProgression(valueSelector);
		public static LessonData.Builder WithProgression(this Option<LessonData> optionEntity, ImmutableList<LessonProgressionData> value) =>
			LessonData.Builder.FromOption(optionEntity).WithProgression(value);
		public static LessonData.Builder WithProgression(this Option<LessonData> optionEntity, Func<ImmutableList<LessonProgressionData>, ImmutableList<LessonProgressionData>> valueSelector) =>
			LessonData.Builder.FromOption(optionEntity).WithProgression(valueSelector);
		/// <summary>
		/// A single VideoData rather than a list. The selector is Func&lt;VideoData, VideoData&gt;,
		/// so it must return the object to use.
		/// </summary>
		public static LessonData.Builder WithVideo(this LessonData entity, VideoData value) =>
			new LessonData.Builder(entity).WithVideo(value);
		public static LessonData.Builder WithVideo(this LessonData entity, Func<VideoData, VideoData> valueSelector) =>
			new LessonData.Builder(entity).WithVideo(valueSelector);
		public static LessonData.Builder WithVideo(this Option<LessonData> optionEntity, VideoData value) =>
			LessonData.Builder.FromOption(optionEntity).WithVideo(value);
		public static LessonData.Builder WithVideo(this Option<LessonData> optionEntity, Func<VideoData, VideoData> valueSelector) =>
			LessonData.Builder.FromOption(optionEntity).WithVideo(valueSelector);
		/// <summary>
		/// HeroQuote and HeroQuoteAuthor are separate string properties with separate methods.
		/// Setting one does not set the other, so chain both calls to change them together.
		/// </summary>
		public static LessonData.Builder WithHeroQuote(this LessonData entity, string value) =>
			new LessonData.Builder(entity).WithHeroQuote(value);
		public static LessonData.Builder WithHeroQuote(this LessonData entity, Func<string, string> valueSelector) =>
			new LessonData.Builder(entity).WithHeroQuote(valueSelector);
		public static LessonData.Builder WithHeroQuote(this Option<LessonData> optionEntity, string value) =>
			LessonData.Builder.FromOption(optionEntity).WithHeroQuote(value);
		public static LessonData.Builder WithHeroQuote(this Option<LessonData> optionEntity, Func<string, string> valueSelector) =>
			LessonData.Builder.FromOption(optionEntity).WithHeroQuote(valueSelector);
		/// <summary>
		/// The author string is forwarded on its own; for example,
		/// lesson.WithHeroQuote(q).WithHeroQuoteAuthor(a) makes one builder and then calls the
		/// builder's WithHeroQuoteAuthor with a.
		/// </summary>
		public static LessonData.Builder WithHeroQuoteAuthor(this LessonData entity, string value) =>
			new LessonData.Builder(entity).WithHeroQuoteAuthor(value);
		public static LessonData.Builder WithHeroQuoteAuthor(this LessonData entity, Func<string, string> valueSelector) =>
			new LessonData.Builder(entity).WithHeroQuoteAuthor(valueSelector);
		public static LessonData.Builder WithHeroQuoteAuthor(this Option<LessonData> optionEntity, string value) =>
			LessonData.Builder.FromOption(optionEntity).WithHeroQuoteAuthor(value);
		public static LessonData.Builder WithHeroQuoteAuthor(this Option<LessonData> optionEntity, Func<string, string> valueSelector) =>
			LessonData.Builder.FromOption(optionEntity).WithHeroQuoteAuthor(valueSelector);
		/// <summary>
		/// Another string asset id, independent of ThumbnailAssetId and the other asset ids; each
		/// is set only by its own overloads.
		/// </summary>
		public static LessonData.Builder WithHeroImageAssetId(this LessonData entity, string value) =>
			new LessonData.Builder(entity).WithHeroImageAssetId(value);
		public static LessonData.Builder WithHeroImageAssetId(this LessonData entity, Func<string, string> valueSelector) =>
			new LessonData.Builder(entity).WithHeroImageAssetId(valueSelector);
		public static LessonData.Builder WithHeroImageAssetId(this Option<LessonData> optionEntity, string value) =>
			LessonData.Builder.FromOption(optionEntity).WithHeroImageAssetId(value);
		public static LessonData.Builder WithHeroImageAssetId(this Option<LessonData> optionEntity, Func<string, string> valueSelector) =>
			LessonData.Builder.FromOption(optionEntity).WithHeroImageAssetId(valueSelector);
		/// <summary>
		/// A string id passed through unchanged, with the same four entry points as the other id
		/// properties.
		/// </summary>
		public static LessonData.Builder WithActivitiesBackgroundAssetId(this LessonData entity, string value) =>
			new LessonData.Builder(entity).WithActivitiesBackgroundAssetId(value);
		public static LessonData.Builder WithActivitiesBackgroundAssetId(this LessonData entity, Func<string, string> valueSelector) =>
			new LessonData.Builder(entity).WithActivitiesBackgroundAssetId(valueSelector);
		public static LessonData.Builder WithActivitiesBackgroundAssetId(this Option<LessonData> optionEntity, string value) =>
			LessonData.Builder.FromOption(optionEntity).WithActivitiesBackgroundAssetId(value);
		public static LessonData.Builder WithActivitiesBackgroundAssetId(this Option<LessonData> optionEntity, Func<string, string> valueSelector) =>
			LessonData.Builder.FromOption(optionEntity).WithActivitiesBackgroundAssetId(valueSelector);
		/// <summary>
		/// Same string-id forwarding as HeroImageAssetId and ActivitiesBackgroundAssetId, under its
		/// own builder method name.
		/// </summary>
		public static LessonData.Builder WithWatchActivityCoverAssetId(this LessonData entity, string value) =>
			new LessonData.Builder(entity).WithWatchActivityCoverAssetId(value);
		public static LessonData.Builder WithWatchActivityCoverAssetId(this LessonData entity, Func<string, string> valueSelector) =>
			new LessonData.Builder(entity).WithWatchActivityCoverAssetId(valueSelector);
		public static LessonData.Builder WithWatchActivityCoverAssetId(this Option<LessonData> optionEntity, string value) =>
			LessonData.Builder.FromOption(optionEntity).WithWatchActivityCoverAssetId(value);
		public static LessonData.Builder WithWatchActivityCoverAssetId(this Option<LessonData> optionEntity, Func<string, string> valueSelector) =>
			LessonData.Builder.FromOption(optionEntity).WithWatchActivityCoverAssetId(valueSelector);
		/// <summary>
		/// Before and After both take ImmutableList&lt;ActivityData&gt; with identical signatures.
		/// Mixing up the two names still compiles, so the caller must choose the intended one.
		/// </summary>
		public static LessonData.Builder WithBefore(this LessonData entity, ImmutableList<ActivityData> value) =>
			new LessonData.Builder(entity).WithBefore(value);
		public static LessonData.Builder WithBefore(this LessonData entity, Func<ImmutableList<ActivityData>, ImmutableList<ActivityData>> valueSelector) =>
			new LessonData.Builder(entity).WithBefore(valueSelector);
		public static LessonData.Builder WithBefore(this Option<LessonData> optionEntity, ImmutableList<ActivityData> value) =>
			LessonData.Builder.FromOption(optionEntity).WithBefore(value);
		public static LessonData.Builder WithBefore(this Option<LessonData> optionEntity, Func<ImmutableList<ActivityData>, ImmutableList<ActivityData>> valueSelector) =>
			LessonData.Builder.FromOption(optionEntity).WithBefore(valueSelector);
		/// <summary>
		/// Replaces the After activity list, or hands a list-to-list selector for it to the
		/// builder; the Before list is left to WithBefore.
		/// </summary>
		public static LessonData.Builder WithAfter(this LessonData entity, ImmutableList<ActivityData> value) =>
			new LessonData.Builder(entity).WithAfter(value);
		public static LessonData.Builder WithAfter(this LessonData entity, Func<ImmutableList<ActivityData>, ImmutableList<ActivityData>> valueSelector) =>
			new LessonData.Builder(entity).WithAfter(valueSelector);
		public static LessonData.Builder WithAfter(this Option<LessonData> optionEntity, ImmutableList<ActivityData> value) =>
			LessonData.Builder.FromOption(optionEntity).WithAfter(value);
		public static LessonData.Builder WithAfter(this Option<LessonData> optionEntity, Func<ImmutableList<ActivityData>, ImmutableList<ActivityData>> valueSelector) =>
			LessonData.Builder.FromOption(optionEntity).WithAfter(valueSelector);
		/// <summary>
		/// A single SurveyData. Like Video, its selector maps SurveyData to SurveyData and must
		/// return the object to use.
		/// </summary>
		public static LessonData.Builder WithSurvey(this LessonData entity, SurveyData value) =>
			new LessonData.Builder(entity).WithSurvey(value);
		public static LessonData.Builder WithSurvey(this LessonData entity, Func<SurveyData, SurveyData> valueSelector) =>
			new LessonData.Builder(entity).WithSurvey(valueSelector);
		public static LessonData.Builder WithSurvey(this Option<LessonData> optionEntity, SurveyData value) =>
			LessonData.Builder.FromOption(optionEntity).WithSurvey(value);
		public static LessonData.Builder WithSurvey(this Option<LessonData> optionEntity, Func<SurveyData, SurveyData> valueSelector) =>
			LessonData.Builder.FromOption(optionEntity).WithSurvey(valueSelector);
	}
}
