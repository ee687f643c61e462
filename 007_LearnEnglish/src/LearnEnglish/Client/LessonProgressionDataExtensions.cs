/*
 * Gives LessonProgressionData, the element type of the Progression lists on LessonData and
 * LessonSummaryData, the same fluent With extensions. Each method gets a
 * LessonProgressionData.Builder, from the constructor for an entity or from Builder.FromOption for
 * an Option<LessonProgressionData>. It then forwards a value or a same-typed selector to the
 * builder method of the same name and returns that builder, so further calls can chain.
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
	public static partial class LessonProgressionDataExtensions
	{
		/// <summary>
		/// ProgressionType is a string; these methods pass it through without checking or
		/// converting its value.
		/// </summary>
		public static LessonProgressionData.Builder WithProgressionType(this LessonProgressionData entity, string value) =>
			new LessonProgressionData.Builder(entity).WithProgressionType(value);
		public static LessonProgressionData.Builder WithProgressionType(this LessonProgressionData entity, Func<string, string> valueSelector) =>
			new LessonProgressionData.Builder(entity).WithProgressionType(valueSelector);
		public static LessonProgressionData.Builder WithProgressionType(this Option<LessonProgressionData> optionEntity, string value) =>
			LessonProgressionData.Builder.FromOption(optionEntity).WithProgressionType(value);
		public static LessonProgressionData.Builder WithProgressionType(this Option<LessonProgressionData> optionEntity, Func<string, string> valueSelector) =>
			LessonProgressionData.Builder.FromOption(optionEntity).WithProgressionType(valueSelector);
		/// <summary>
		/// An entity call creates a new builder each time, so chain further With calls on the
		/// result to combine changes.
		/// </summary>
		public static LessonProgressionData.Builder WithId(this LessonProgressionData entity, string value) =>
			new LessonProgressionData.Builder(entity).WithId(value);
		public static LessonProgressionData.Builder WithId(this LessonProgressionData entity, Func<string, string> valueSelector) =>
			new LessonProgressionData.Builder(entity).WithId(valueSelector);
		public static LessonProgressionData.Builder WithId(this Option<LessonProgressionData> optionEntity, string value) =>
			LessonProgressionData.Builder.FromOption(optionEntity).WithId(value);
		public static LessonProgressionData.Builder WithId(this Option<LessonProgressionData> optionEntity, Func<string, string> valueSelector) =>
			LessonProgressionData.Builder.FromOption(optionEntity).WithId(valueSelector);
		/// <summary>
		/// Unlike the WithVersion methods for LessonData, LessonSummaryData and OrderingItemData,
		/// which take int, this version is a string. The selector is therefore Func&lt;string,
		/// string&gt;, and a number must be converted by the caller, for example 3.ToString().
		/// </summary>
		public static LessonProgressionData.Builder WithVersion(this LessonProgressionData entity, string value) =>
			new LessonProgressionData.Builder(entity).WithVersion(value);
		public static LessonProgressionData.Builder WithVersion(this LessonProgressionData entity, Func<string, string> valueSelector) =>
			new LessonProgressionData.Builder(entity).WithVersion(valueSelector);
		public static LessonProgressionData.Builder WithVersion(this Option<LessonProgressionData> optionEntity, string value) =>
			LessonProgressionData.Builder.FromOption(optionEntity).WithVersion(value);
		public static LessonProgressionData.Builder WithVersion(this Option<LessonProgressionData> optionEntity, Func<string, string> valueSelector) =>
			LessonProgressionData.Builder.FromOption(optionEntity).WithVersion(valueSelector);
	}
}
