/*
 * Gives LessonSummaryData the fluent With pattern used for LessonData. Each overload starts a
 * LessonSummaryData.Builder, through the constructor for an entity or through Builder.FromOption
 * for an Option<LessonSummaryData>. It forwards a value or a same-typed selector to the builder
 * method of the same name and returns the result for chaining. The property names and types
 * offered here, Id through Video, match the first nine in LessonDataExtensions. No hero, activity
 * or survey methods are offered for this type.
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
	public static partial class LessonSummaryDataExtensions
	{
		/// <summary>
		/// Each entity call constructs a fresh builder. summary.WithId(a) followed by a separate
		/// summary.WithTitle(b) gives two builders; summary.WithId(a).WithTitle(b) gives one.
		/// </summary>
		public static LessonSummaryData.Builder WithId(this LessonSummaryData entity, string value) =>
			new LessonSummaryData.Builder(entity).WithId(value);
		/// <summary>
		/// The selector is passed as-is and is not run here; the builder's WithId decides when to
		/// call it.
		/// </summary>
		public static LessonSummaryData.Builder WithId(this LessonSummaryData entity, Func<string, string> valueSelector) =>
			new LessonSummaryData.Builder(entity).WithId(valueSelector);
		/// <summary>
		/// Builder.FromOption decides how an Option without a value is handled; this method adds no
		/// check of its own.
		/// </summary>
		public static LessonSummaryData.Builder WithId(this Option<LessonSummaryData> optionEntity, string value) =>
			LessonSummaryData.Builder.FromOption(optionEntity).WithId(value);
		public static LessonSummaryData.Builder WithId(this Option<LessonSummaryData> optionEntity, Func<string, string> valueSelector) =>
			LessonSummaryData.Builder.FromOption(optionEntity).WithId(valueSelector);
		/// <summary>
		/// Version is an int, as on LessonData. A selector like v =&gt; v + 1 is handed over as a
		/// lambda, not evaluated into a number here.
		/// </summary>
		public static LessonSummaryData.Builder WithVersion(this LessonSummaryData entity, int value) =>
			new LessonSummaryData.Builder(entity).WithVersion(value);
		public static LessonSummaryData.Builder WithVersion(this LessonSummaryData entity, Func<int, int> valueSelector) =>
			new LessonSummaryData.Builder(entity).WithVersion(valueSelector);
		public static LessonSummaryData.Builder WithVersion(this Option<LessonSummaryData> optionEntity, int value) =>
			LessonSummaryData.Builder.FromOption(optionEntity).WithVersion(value);
		public static LessonSummaryData.Builder WithVersion(this Option<LessonSummaryData> optionEntity, Func<int, int> valueSelector) =>
			LessonSummaryData.Builder.FromOption(optionEntity).WithVersion(valueSelector);
		/// <summary>
		/// Forwards a string or a Func&lt;string, string&gt; for Title, with the same two entry
		/// points, entity or Option, as every other property here.
		/// </summary>
		public static LessonSummaryData.Builder WithTitle(this LessonSummaryData entity, string value) =>
			new LessonSummaryData.Builder(entity).WithTitle(value);
		public static LessonSummaryData.Builder WithTitle(this LessonSummaryData entity, Func<string, string> valueSelector) =>
			new LessonSummaryData.Builder(entity).WithTitle(valueSelector);
		public static LessonSummaryData.Builder WithTitle(this Option<LessonSummaryData> optionEntity, string value) =>
			LessonSummaryData.Builder.FromOption(optionEntity).WithTitle(value);
		public static LessonSummaryData.Builder WithTitle(this Option<LessonSummaryData> optionEntity, Func<string, string> valueSelector) =>
			LessonSummaryData.Builder.FromOption(optionEntity).WithTitle(valueSelector);
		/// <summary>
		/// A plain string with no checks added here, matching LessonData's WithLevel signature.
		/// </summary>
		public static LessonSummaryData.Builder WithLevel(this LessonSummaryData entity, string value) =>
			new LessonSummaryData.Builder(entity).WithLevel(value);
		public static LessonSummaryData.Builder WithLevel(this LessonSummaryData entity, Func<string, string> valueSelector) =>
			new LessonSummaryData.Builder(entity).WithLevel(valueSelector);
		public static LessonSummaryData.Builder WithLevel(this Option<LessonSummaryData> optionEntity, string value) =>
			LessonSummaryData.Builder.FromOption(optionEntity).WithLevel(value);
		public static LessonSummaryData.Builder WithLevel(this Option<LessonSummaryData> optionEntity, Func<string, string> valueSelector) =>
			LessonSummaryData.Builder.FromOption(optionEntity).WithLevel(valueSelector);
		/// <summary>
		/// Replaces the whole ImmutableList&lt;SpeakerData&gt;. To add one speaker, give a selector
		/// such as list =&gt; list.Add(s), since ImmutableList.Add returns a new list and leaves
		/// the old one as it was.
		/// </summary>
		public static LessonSummaryData.Builder WithSpeakers(this LessonSummaryData entity, ImmutableList<SpeakerData> value) =>
			new LessonSummaryData.Builder(entity).WithSpeakers(value);
		public static LessonSummaryData.Builder WithSpeakers(this LessonSummaryData entity, Func<ImmutableList<SpeakerData>, ImmutableList<SpeakerData>> valueSelector) =>
			new LessonSummaryData.Builder(entity).WithSpeakers(valueSelector);
		public static LessonSummaryData.Builder WithSpeakers(this Option<LessonSummaryData> optionEntity, ImmutableList<SpeakerData> value) =>
			LessonSummaryData.Builder.FromOption(optionEntity).WithSpeakers(value);
		public static LessonSummaryData.Builder WithSpeakers(this Option<LessonSummaryData> optionEntity, Func<ImmutableList<SpeakerData>, ImmutableList<SpeakerData>> valueSelector) =>
			LessonSummaryData.Builder.FromOption(optionEntity).WithSpeakers(valueSelector);
		/// <summary>
		/// Takes the full AssetData list. ThumbnailAssetId is set only by its own methods and is
		/// not touched by this call.
		/// </summary>
		public static LessonSummaryData.Builder WithAssets(this LessonSummaryData entity, ImmutableList<AssetData> value) =>
			new LessonSummaryData.Builder(entity).WithAssets(value);
		public static LessonSummaryData.Builder WithAssets(this LessonSummaryData entity, Func<ImmutableList<AssetData>, ImmutableList<AssetData>> valueSelector) =>
			new LessonSummaryData.Builder(entity).WithAssets(valueSelector);
		public static LessonSummaryData.Builder WithAssets(this Option<LessonSummaryData> optionEntity, ImmutableList<AssetData> value) =>
			LessonSummaryData.Builder.FromOption(optionEntity).WithAssets(value);
		public static LessonSummaryData.Builder WithAssets(this Option<LessonSummaryData> optionEntity, Func<ImmutableList<AssetData>, ImmutableList<AssetData>> valueSelector) =>
			LessonSummaryData.Builder.FromOption(optionEntity).WithAssets(valueSelector);
		/// <summary>
		/// A string id forwarded unchanged, independent of the Assets list.
		/// </summary>
		public static LessonSummaryData.Builder WithThumbnailAssetId(this LessonSummaryData entity, string value) =>
			new LessonSummaryData.Builder(entity).WithThumbnailAssetId(value);
		public static LessonSummaryData.Builder WithThumbnailAssetId(this LessonSummaryData entity, Func<string, string> valueSelector) =>
			new LessonSummaryData.Builder(entity).WithThumbnailAssetId(valueSelector);
		public static LessonSummaryData.Builder WithThumbnailAssetId(this Option<LessonSummaryData> optionEntity, string value) =>
			LessonSummaryData.Builder.FromOption(optionEntity).WithThumbnailAssetId(value);
		public static LessonSummaryData.Builder WithThumbnailAssetId(this Option<LessonSummaryData> optionEntity, Func<string, string> valueSelector) =>
			LessonSummaryData.Builder.FromOption(optionEntity).WithThumbnailAssetId(valueSelector);
		/// <summary>
		/// The list holds LessonProgressionData, edited through LessonProgressionDataExtensions.
		/// This method swaps the whole list or passes a list-to-list selector.
		/// </summary>
		public static LessonSummaryData.Builder WithProgression(this LessonSummaryData entity, ImmutableList<LessonProgressionData> value) =>
			new LessonSummaryData.Builder(entity).WithProgression(value);
		public static LessonSummaryData.Builder WithProgression(this LessonSummaryData entity, Func<ImmutableList<LessonProgressionData>, ImmutableList<LessonProgressionData>> valueSelector) =>
			new LessonSummaryData.Builder(entity).WithProgression(valueSelector);
		public static LessonSummaryData.Builder WithProgression(this Option<LessonSummaryData> optionEntity, ImmutableList<LessonProgressionData> value) =>
			LessonSummaryData.Builder.FromOption(optionEntity).WithProgression(value);
		public static LessonSummaryData.Builder WithProgression(this Option<LessonSummaryData> optionEntity, Func<ImmutableList<LessonProgressionData>, ImmutableList<LessonProgressionData>> valueSelector) =>
			LessonSummaryData.Builder.FromOption(optionEntity).WithProgression(valueSelector);
		/// <summary>
		/// A single VideoData. The selector maps VideoData to VideoData and must return the object
		/// to keep.
		/// </summary>
		public static LessonSummaryData.Builder WithVideo(this LessonSummaryData entity, VideoData value) =>
			new LessonSummaryData.Builder(entity).WithVideo(value);
		public static LessonSummaryData.Builder WithVideo(this LessonSummaryData entity, Func<VideoData, VideoData> valueSelector) =>
			new LessonSummaryData.Builder(entity).WithVideo(valueSelector);
		public static LessonSummaryData.Builder WithVideo(this Option<LessonSummaryData> optionEntity, VideoData value) =>
			LessonSummaryData.Builder.FromOption(optionEntity).WithVideo(value);
		public static LessonSummaryData.Builder WithVideo(this Option<LessonSummaryData> optionEntity, Func<VideoData, VideoData> valueSelector) =>
			LessonSummaryData.Builder.FromOption(optionEntity).WithVideo(valueSelector);
	}
}
