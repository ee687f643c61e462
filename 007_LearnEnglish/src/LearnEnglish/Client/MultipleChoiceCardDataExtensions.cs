/*
 * Gives MultipleChoiceCardData fluent With extensions for its question text and answer list. Each
 * overload builds a MultipleChoiceCardData.Builder, by constructor for an entity or by
 * Builder.FromOption for an Option. It then passes a value or a same-typed selector to the
 * builder's matching method and returns that builder so calls can chain.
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
	public static partial class MultipleChoiceCardDataExtensions
	{
		/// <summary>
		/// A string forwarded unchanged; these methods do not parse or check its content.
		/// </summary>
		public static MultipleChoiceCardData.Builder WithQuestionHtml(this MultipleChoiceCardData entity, string value) =>
			new MultipleChoiceCardData.Builder(entity).WithQuestionHtml(value);
		public static MultipleChoiceCardData.Builder WithQuestionHtml(this MultipleChoiceCardData entity, Func<string, string> valueSelector) =>
			new MultipleChoiceCardData.Builder(entity).WithQuestionHtml(valueSelector);
		public static MultipleChoiceCardData.Builder WithQuestionHtml(this Option<MultipleChoiceCardData> optionEntity, string value) =>
			MultipleChoiceCardData.Builder.FromOption(optionEntity).WithQuestionHtml(value);
		public static MultipleChoiceCardData.Builder WithQuestionHtml(this Option<MultipleChoiceCardData> optionEntity, Func<string, string> valueSelector) =>
			MultipleChoiceCardData.Builder.FromOption(optionEntity).WithQuestionHtml(valueSelector);
		/// <summary>
		/// Replaces the whole ImmutableList&lt;AnswerData&gt;. To change one answer, give a
		/// selector such as list =&gt; list.SetItem(i, answer), which returns a new list because
		/// ImmutableList.SetItem leaves its input unchanged.
		/// </summary>
		public static MultipleChoiceCardData.Builder WithAnswers(this MultipleChoiceCardData entity, ImmutableList<AnswerData> value) =>
			new MultipleChoiceCardData.Builder(entity).WithAnswers(value);
		public static MultipleChoiceCardData.Builder WithAnswers(this MultipleChoiceCardData entity, Func<ImmutableList<AnswerData>, ImmutableList<AnswerData>> valueSelector) =>
			new MultipleChoiceCardData.Builder(entity).WithAnswers(valueSelector);
		public static MultipleChoiceCardData.Builder WithAnswers(this Option<MultipleChoiceCardData> optionEntity, ImmutableList<AnswerData> value) =>
			MultipleChoiceCardData.Builder.FromOption(optionEntity).WithAnswers(value);
		public static MultipleChoiceCardData.Builder WithAnswers(this Option<MultipleChoiceCardData> optionEntity, Func<ImmutableList<AnswerData>, ImmutableList<AnswerData>> valueSelector) =>
			MultipleChoiceCardData.Builder.FromOption(optionEntity).WithAnswers(valueSelector);
	}
}
