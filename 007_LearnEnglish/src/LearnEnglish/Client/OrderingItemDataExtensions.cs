/*
 * Gives OrderingItemData fluent With extensions for its content string, correct-order number, id
 * and version. Each overload builds an OrderingItemData.Builder, by constructor for an entity or
 * by Builder.FromOption for an Option<OrderingItemData>. It then forwards a value or a same-typed
 * selector to the builder method of the same name, returning that builder so that, for example,
 * item.WithId(x).WithCorrectOrder(2) uses one builder.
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
	public static partial class OrderingItemDataExtensions
	{
		/// <summary>
		/// A string passed through without parsing or checking, like QuestionHtml on
		/// MultipleChoiceCardData.
		/// </summary>
		public static OrderingItemData.Builder WithContentHtml(this OrderingItemData entity, string value) =>
			new OrderingItemData.Builder(entity).WithContentHtml(value);
		public static OrderingItemData.Builder WithContentHtml(this OrderingItemData entity, Func<string, string> valueSelector) =>
			new OrderingItemData.Builder(entity).WithContentHtml(valueSelector);
		public static OrderingItemData.Builder WithContentHtml(this Option<OrderingItemData> optionEntity, string value) =>
			OrderingItemData.Builder.FromOption(optionEntity).WithContentHtml(value);
		public static OrderingItemData.Builder WithContentHtml(this Option<OrderingItemData> optionEntity, Func<string, string> valueSelector) =>
			OrderingItemData.Builder.FromOption(optionEntity).WithContentHtml(valueSelector);
		/// <summary>
		/// An int passed straight to the builder with no range check here, so zero or negative
		/// values reach it unchanged. A selector like n =&gt; n + 1 is handed over as a lambda
		/// rather than evaluated here.
		/// </summary>
		public static OrderingItemData.Builder WithCorrectOrder(this OrderingItemData entity, int value) =>
			new OrderingItemData.Builder(entity).WithCorrectOrder(value);
		public static OrderingItemData.Builder WithCorrectOrder(this OrderingItemData entity, Func<int, int> valueSelector) =>
			new OrderingItemData.Builder(entity).WithCorrectOrder(valueSelector);
		public static OrderingItemData.Builder WithCorrectOrder(this Option<OrderingItemData> optionEntity, int value) =>
			OrderingItemData.Builder.FromOption(optionEntity).WithCorrectOrder(value);
		public static OrderingItemData.Builder WithCorrectOrder(this Option<OrderingItemData> optionEntity, Func<int, int> valueSelector) =>
			OrderingItemData.Builder.FromOption(optionEntity).WithCorrectOrder(valueSelector);
		/// <summary>
		/// A string id forwarded unchanged; each entity call starts a new builder from the item.
		/// </summary>
		public static OrderingItemData.Builder WithId(this OrderingItemData entity, string value) =>
			new OrderingItemData.Builder(entity).WithId(value);
		public static OrderingItemData.Builder WithId(this OrderingItemData entity, Func<string, string> valueSelector) =>
			new OrderingItemData.Builder(entity).WithId(valueSelector);
		public static OrderingItemData.Builder WithId(this Option<OrderingItemData> optionEntity, string value) =>
			OrderingItemData.Builder.FromOption(optionEntity).WithId(value);
		public static OrderingItemData.Builder WithId(this Option<OrderingItemData> optionEntity, Func<string, string> valueSelector) =>
			OrderingItemData.Builder.FromOption(optionEntity).WithId(valueSelector);
		/// <summary>
		/// Version is an int here, as on LessonData, not a string as on LessonProgressionData. The
		/// selector form therefore maps int to int.
		/// </summary>
		public static OrderingItemData.Builder WithVersion(this OrderingItemData entity, int value) =>
			new OrderingItemData.Builder(entity).WithVersion(value);
		public static OrderingItemData.Builder WithVersion(this OrderingItemData entity, Func<int, int> valueSelector) =>
			new OrderingItemData.Builder(entity).WithVersion(valueSelector);
		public static OrderingItemData.Builder WithVersion(this Option<OrderingItemData> optionEntity, int value) =>
			OrderingItemData.Builder.FromOption(optionEntity).WithVersion(value);
		public static OrderingItemData.Builder WithVersion(this Option<OrderingItemData> optionEntity, Func<int, int> valueSelector) =>
			OrderingItemData.Builder.FromOption(optionEntity).WithVersion(valueSelector);
	}
}
