/*
 * Provides fluent WithQuestionHtml, WithIncorrectFeedbackContentHtml, WithIncorrectFeedbackTitle,
 * WithAnswerHtml and WithAnswerOrder entry points for EvaluationMatrixCardData and for
 * Uno.Option<EvaluationMatrixCardData>. Each method creates a new
 * EvaluationMatrixCardData.Builder, from the entity through its constructor or from the option
 * through Builder.FromOption. It then calls the builder's method of the same name and returns the
 * builder. Four of the properties are strings, three of them HTML content. Answer order is the
 * only int.
 */
using Uno.Immutables;

using Uno;
using Uno.Collections;

using System;

namespace LearnEnglish.Client
{
	/// <summary>
	/// Each region pairs a value form with a selector form, once on the entity and once on an
	/// option of it, and every form returns the builder.
	/// </summary>
	public static class EvaluationMatrixCardDataExtensions
	{
		#region question_html
			
		/// <summary>
		/// The question is taken as an HTML string and forwarded as given. Nothing here parses or
		/// escapes it.
		/// </summary>
		public static global::LearnEnglish.Client.EvaluationMatrixCardData.Builder WithQuestionHtml(this global::LearnEnglish.Client.EvaluationMatrixCardData entity, string value) =>
			new global::LearnEnglish.Client.EvaluationMatrixCardData.Builder(entity).WithQuestionHtml(value);
		/// <summary>
		/// The selector maps one string to another, so wrapping the question markup, for example q
		/// =&gt; "&lt;p&gt;" + q + "&lt;/p&gt;", can be done in the call itself.
		/// </summary>
		public static global::LearnEnglish.Client.EvaluationMatrixCardData.Builder WithQuestionHtml(this global::LearnEnglish.Client.EvaluationMatrixCardData entity, Func<string, string> valueSelector) =>
			new global::LearnEnglish.Client.EvaluationMatrixCardData.Builder(entity).WithQuestionHtml(valueSelector);

		public static global::LearnEnglish.Client.EvaluationMatrixCardData.Builder WithQuestionHtml(this Uno.Option<global::LearnEnglish.Client.EvaluationMatrixCardData> optionEntity, string value) =>
			global::LearnEnglish.Client.EvaluationMatrixCardData.Builder.FromOption(optionEntity).WithQuestionHtml(value);
		public static global::LearnEnglish.Client.EvaluationMatrixCardData.Builder WithQuestionHtml(this Uno.Option<global::LearnEnglish.Client.EvaluationMatrixCardData> optionEntity, Func<string, string> valueSelector) =>
			global::LearnEnglish.Client.EvaluationMatrixCardData.Builder.FromOption(optionEntity).WithQuestionHtml(valueSelector);
		#endregion
		#region incorrect_feedback_content_html
			
		/// <summary>
		/// The incorrect-feedback content is separate from its title. Setting one leaves the other
		/// to whatever the builder already holds.
		/// </summary>
		public static global::LearnEnglish.Client.EvaluationMatrixCardData.Builder WithIncorrectFeedbackContentHtml(this global::LearnEnglish.Client.EvaluationMatrixCardData entity, string value) =>
			new global::LearnEnglish.Client.EvaluationMatrixCardData.Builder(entity).WithIncorrectFeedbackContentHtml(value);
		public static global::LearnEnglish.Client.EvaluationMatrixCardData.Builder WithIncorrectFeedbackContentHtml(this global::LearnEnglish.Client.EvaluationMatrixCardData entity, Func<string, string> valueSelector) =>
			new global::LearnEnglish.Client.EvaluationMatrixCardData.Builder(entity).WithIncorrectFeedbackContentHtml(valueSelector);

		public static global::LearnEnglish.Client.EvaluationMatrixCardData.Builder WithIncorrectFeedbackContentHtml(this Uno.Option<global::LearnEnglish.Client.EvaluationMatrixCardData> optionEntity, string value) =>
			global::LearnEnglish.Client.EvaluationMatrixCardData.Builder.FromOption(optionEntity).WithIncorrectFeedbackContentHtml(value);
		public static global::LearnEnglish.Client.EvaluationMatrixCardData.Builder WithIncorrectFeedbackContentHtml(this Uno.Option<global::LearnEnglish.Client.EvaluationMatrixCardData> optionEntity, Func<string, string> valueSelector) =>
			global::LearnEnglish.Client.EvaluationMatrixCardData.Builder.FromOption(optionEntity).WithIncorrectFeedbackContentHtml(valueSelector);
		#endregion
		#region incorrect_feedback_title
			
		/// <summary>
		/// The feedback title is a plain string, not marked as HTML like the content beside it.
		/// </summary>
		public static global::LearnEnglish.Client.EvaluationMatrixCardData.Builder WithIncorrectFeedbackTitle(this global::LearnEnglish.Client.EvaluationMatrixCardData entity, string value) =>
			new global::LearnEnglish.Client.EvaluationMatrixCardData.Builder(entity).WithIncorrectFeedbackTitle(value);
		public static global::LearnEnglish.Client.EvaluationMatrixCardData.Builder WithIncorrectFeedbackTitle(this global::LearnEnglish.Client.EvaluationMatrixCardData entity, Func<string, string> valueSelector) =>
			new global::LearnEnglish.Client.EvaluationMatrixCardData.Builder(entity).WithIncorrectFeedbackTitle(valueSelector);

		public static global::LearnEnglish.Client.EvaluationMatrixCardData.Builder WithIncorrectFeedbackTitle(this Uno.Option<global::LearnEnglish.Client.EvaluationMatrixCardData> optionEntity, string value) =>
			global::LearnEnglish.Client.EvaluationMatrixCardData.Builder.FromOption(optionEntity).WithIncorrectFeedbackTitle(value);
		public static global::LearnEnglish.Client.EvaluationMatrixCardData.Builder WithIncorrectFeedbackTitle(this Uno.Option<global::LearnEnglish.Client.EvaluationMatrixCardData> optionEntity, Func<string, string> valueSelector) =>
			global::LearnEnglish.Client.EvaluationMatrixCardData.Builder.FromOption(optionEntity).WithIncorrectFeedbackTitle(valueSelector);
		#endregion
		#region answer_html
			
		/// <summary>
		/// The answer is also an HTML string, with no check in this method that it matches the
		/// question.
		/// </summary>
		public static global::LearnEnglish.Client.EvaluationMatrixCardData.Builder WithAnswerHtml(this global::LearnEnglish.Client.EvaluationMatrixCardData entity, string value) =>
			new global::LearnEnglish.Client.EvaluationMatrixCardData.Builder(entity).WithAnswerHtml(value);
		public static global::LearnEnglish.Client.EvaluationMatrixCardData.Builder WithAnswerHtml(this global::LearnEnglish.Client.EvaluationMatrixCardData entity, Func<string, string> valueSelector) =>
			new global::LearnEnglish.Client.EvaluationMatrixCardData.Builder(entity).WithAnswerHtml(valueSelector);

		public static global::LearnEnglish.Client.EvaluationMatrixCardData.Builder WithAnswerHtml(this Uno.Option<global::LearnEnglish.Client.EvaluationMatrixCardData> optionEntity, string value) =>
			global::LearnEnglish.Client.EvaluationMatrixCardData.Builder.FromOption(optionEntity).WithAnswerHtml(value);
		public static global::LearnEnglish.Client.EvaluationMatrixCardData.Builder WithAnswerHtml(this Uno.Option<global::LearnEnglish.Client.EvaluationMatrixCardData> optionEntity, Func<string, string> valueSelector) =>
			global::LearnEnglish.Client.EvaluationMatrixCardData.Builder.FromOption(optionEntity).WithAnswerHtml(valueSelector);
		#endregion
		#region answer_order
			
		/// <summary>
		/// Answer order is an int and is forwarded as given. Nothing here rejects negative values
		/// or duplicates across cards.
		/// </summary>
		public static global::LearnEnglish.Client.EvaluationMatrixCardData.Builder WithAnswerOrder(this global::LearnEnglish.Client.EvaluationMatrixCardData entity, int value) =>
			new global::LearnEnglish.Client.EvaluationMatrixCardData.Builder(entity).WithAnswerOrder(value);
		/// <summary>
		/// A selector such as o =&gt; o + 1 moves order 3 to 4. At int.MaxValue the default
		/// unchecked arithmetic wraps to int.MinValue instead of throwing.
		/// </summary>
		public static global::LearnEnglish.Client.EvaluationMatrixCardData.Builder WithAnswerOrder(this global::LearnEnglish.Client.EvaluationMatrixCardData entity, Func<int, int> valueSelector) =>
			new global::LearnEnglish.Client.EvaluationMatrixCardData.Builder(entity).WithAnswerOrder(valueSelector);

		public static global::LearnEnglish.Client.EvaluationMatrixCardData.Builder WithAnswerOrder(this Uno.Option<global::LearnEnglish.Client.EvaluationMatrixCardData> optionEntity, int value) =>
			global::LearnEnglish.Client.EvaluationMatrixCardData.Builder.FromOption(optionEntity).WithAnswerOrder(value);
		/// <summary>
		/// The last option overload, like the others, relies on Builder.FromOption for how an empty
		/// option is treated.
		/// </summary>
		public static global::LearnEnglish.Client.EvaluationMatrixCardData.Builder WithAnswerOrder(this Uno.Option<global::LearnEnglish.Client.EvaluationMatrixCardData> optionEntity, Func<int, int> valueSelector) =>
			global::LearnEnglish.Client.EvaluationMatrixCardData.Builder.FromOption(optionEntity).WithAnswerOrder(valueSelector);
		#endregion
	}
}
