/*
 * Lets a QuestionData, or an Option<QuestionData>, start a change to its Id, Version, Question
 * string or Answers list with one With call. Each method builds a QuestionData.Builder: from an
 * entity through the constructor, or from an Option through Builder.FromOption. It then calls the
 * builder's matching With method with the given value or selector and returns the builder. Later
 * calls run on that builder, so q.WithVersion(2).WithAnswers(list) creates one builder and applies
 * both changes to it.
 */
using System;
using System.Collections.Immutable;
using System.Linq.Expressions;
using System.Diagnostics.CodeAnalysis;
using Uno.Equality;
using Uno;
using System.Runtime.CompilerServices;
#pragma warning disable
namespace LearnEnglish.Client
{
    public static partial class QuestionDataExtensions
    {
        /// <summary>
        /// A new builder is made on every call, and this method reads no field of the entity
        /// itself.
        /// </summary>
        public static QuestionData.Builder WithId(this QuestionData entity, global::System.String value) => new QuestionData.Builder(entity).WithId(value);
        /// <summary>
        /// The Func&lt;string,string&gt; is handed to the builder untouched, so a lambda such as id
        /// =&gt; id.Trim() is not called in this method.
        /// </summary>
        public static QuestionData.Builder WithId(this QuestionData entity, global::System.Func<global::System.String, global::System.String> valueSelector) => new QuestionData.Builder(entity).WithId(valueSelector);
        /// <summary>
        /// Option overloads go through Builder.FromOption, which receives the Option exactly as it
        /// was given.
        /// </summary>
        public static QuestionData.Builder WithId(this Option<QuestionData> optionEntity, global::System.String value) => QuestionData.Builder.FromOption(optionEntity).WithId(value);
        public static QuestionData.Builder WithId(this Option<QuestionData> optionEntity, global::System.Func<global::System.String, global::System.String> valueSelector) => QuestionData.Builder.FromOption(optionEntity).WithId(valueSelector);
    
        /// <summary>
        /// Version takes an int, and a selector such as v =&gt; v + 1 is forwarded as it is rather
        /// than run here.
        /// </summary>
        public static QuestionData.Builder WithVersion(this QuestionData entity, global::System.Int32 value) => new QuestionData.Builder(entity).WithVersion(value);
        public static QuestionData.Builder WithVersion(this QuestionData entity, global::System.Func<global::System.Int32, global::System.Int32> valueSelector) => new QuestionData.Builder(entity).WithVersion(valueSelector);
        public static QuestionData.Builder WithVersion(this Option<QuestionData> optionEntity, global::System.Int32 value) => QuestionData.Builder.FromOption(optionEntity).WithVersion(value);
        public static QuestionData.Builder WithVersion(this Option<QuestionData> optionEntity, global::System.Func<global::System.Int32, global::System.Int32> valueSelector) => QuestionData.Builder.FromOption(optionEntity).WithVersion(valueSelector);
    
        public static QuestionData.Builder WithQuestion(this QuestionData entity, global::System.String value) => new QuestionData.Builder(entity).WithQuestion(value);
        public static QuestionData.Builder WithQuestion(this QuestionData entity, global::System.Func<global::System.String, global::System.String> valueSelector) => new QuestionData.Builder(entity).WithQuestion(valueSelector);
        public static QuestionData.Builder WithQuestion(this Option<QuestionData> optionEntity, global::System.String value) => QuestionData.Builder.FromOption(optionEntity).WithQuestion(value);
        public static QuestionData.Builder WithQuestion(this Option<QuestionData> optionEntity, global::System.Func<global::System.String, global::System.String> valueSelector) => QuestionData.Builder.FromOption(optionEntity).WithQuestion(valueSelector);
    
        /// <summary>
        /// Answers is an ImmutableList of AnswerData. A selector such as list =&gt;
        /// list.Add(answer) therefore returns a new list and leaves the list passed in unchanged.
        /// </summary>
        public static QuestionData.Builder WithAnswers(this QuestionData entity, global::System.Collections.Immutable.ImmutableList<global::LearnEnglish.Client.AnswerData> value) => new QuestionData.Builder(entity).WithAnswers(value);
        public static QuestionData.Builder WithAnswers(this QuestionData entity, global::System.Func<global::System.Collections.Immutable.ImmutableList<global::LearnEnglish.Client.AnswerData>, global::System.Collections.Immutable.ImmutableList<global::LearnEnglish.Client.AnswerData>> valueSelector) => new QuestionData.Builder(entity).WithAnswers(valueSelector);
        public static QuestionData.Builder WithAnswers(this Option<QuestionData> optionEntity, global::System.Collections.Immutable.ImmutableList<global::LearnEnglish.Client.AnswerData> value) => QuestionData.Builder.FromOption(optionEntity).WithAnswers(value);
        public static QuestionData.Builder WithAnswers(this Option<QuestionData> optionEntity, global::System.Func<global::System.Collections.Immutable.ImmutableList<global::LearnEnglish.Client.AnswerData>, global::System.Collections.Immutable.ImmutableList<global::LearnEnglish.Client.AnswerData>> valueSelector) => QuestionData.Builder.FromOption(optionEntity).WithAnswers(valueSelector);
    
    }
}
