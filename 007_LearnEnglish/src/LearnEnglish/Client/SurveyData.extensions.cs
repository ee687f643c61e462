/*
 * Adds With methods to SurveyData and Option<SurveyData> for Id, Version, Title, Question,
 * CompletionPercentage and Choices. Each property has four overloads that pair an entity or an
 * Option receiver with a value or a selector argument. Entities go through the SurveyData.Builder
 * constructor and Options through Builder.FromOption. The builder's same-named With method then
 * receives the argument, and the builder is returned to the caller. Several properties are set by
 * chaining on that builder, as in survey.WithTitle(t).WithChoices(c), which creates one builder,
 * not two.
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
    public static partial class SurveyDataExtensions
    {
        /// <summary>
        /// Each entity overload creates a fresh builder, so repeated calls on the entity itself do
        /// not gather their changes in one builder.
        /// </summary>
        public static SurveyData.Builder WithId(this SurveyData entity, global::System.String value) => new SurveyData.Builder(entity).WithId(value);
        /// <summary>
        /// The selector is handed over as a delegate and is not called in this method.
        /// </summary>
        public static SurveyData.Builder WithId(this SurveyData entity, global::System.Func<global::System.String, global::System.String> valueSelector) => new SurveyData.Builder(entity).WithId(valueSelector);
        /// <summary>
        /// Option overloads pass the Option as given to Builder.FromOption; this method adds no
        /// check of its own.
        /// </summary>
        public static SurveyData.Builder WithId(this Option<SurveyData> optionEntity, global::System.String value) => SurveyData.Builder.FromOption(optionEntity).WithId(value);
        public static SurveyData.Builder WithId(this Option<SurveyData> optionEntity, global::System.Func<global::System.String, global::System.String> valueSelector) => SurveyData.Builder.FromOption(optionEntity).WithId(valueSelector);
    
        /// <summary>
        /// Version takes an int, and a selector such as v =&gt; v + 1 is forwarded, not evaluated
        /// here.
        /// </summary>
        public static SurveyData.Builder WithVersion(this SurveyData entity, global::System.Int32 value) => new SurveyData.Builder(entity).WithVersion(value);
        public static SurveyData.Builder WithVersion(this SurveyData entity, global::System.Func<global::System.Int32, global::System.Int32> valueSelector) => new SurveyData.Builder(entity).WithVersion(valueSelector);
        public static SurveyData.Builder WithVersion(this Option<SurveyData> optionEntity, global::System.Int32 value) => SurveyData.Builder.FromOption(optionEntity).WithVersion(value);
        public static SurveyData.Builder WithVersion(this Option<SurveyData> optionEntity, global::System.Func<global::System.Int32, global::System.Int32> valueSelector) => SurveyData.Builder.FromOption(optionEntity).WithVersion(valueSelector);
    
        /// <summary>
        /// Title and Question are both strings and use the same set of overloads.
        /// </summary>
        public static SurveyData.Builder WithTitle(this SurveyData entity, global::System.String value) => new SurveyData.Builder(entity).WithTitle(value);
        public static SurveyData.Builder WithTitle(this SurveyData entity, global::System.Func<global::System.String, global::System.String> valueSelector) => new SurveyData.Builder(entity).WithTitle(valueSelector);
        public static SurveyData.Builder WithTitle(this Option<SurveyData> optionEntity, global::System.String value) => SurveyData.Builder.FromOption(optionEntity).WithTitle(value);
        public static SurveyData.Builder WithTitle(this Option<SurveyData> optionEntity, global::System.Func<global::System.String, global::System.String> valueSelector) => SurveyData.Builder.FromOption(optionEntity).WithTitle(valueSelector);
    
        public static SurveyData.Builder WithQuestion(this SurveyData entity, global::System.String value) => new SurveyData.Builder(entity).WithQuestion(value);
        public static SurveyData.Builder WithQuestion(this SurveyData entity, global::System.Func<global::System.String, global::System.String> valueSelector) => new SurveyData.Builder(entity).WithQuestion(valueSelector);
        public static SurveyData.Builder WithQuestion(this Option<SurveyData> optionEntity, global::System.String value) => SurveyData.Builder.FromOption(optionEntity).WithQuestion(value);
        public static SurveyData.Builder WithQuestion(this Option<SurveyData> optionEntity, global::System.Func<global::System.String, global::System.String> valueSelector) => SurveyData.Builder.FromOption(optionEntity).WithQuestion(valueSelector);
    
        /// <summary>
        /// CompletionPercentage is a double, and nothing here clamps or rounds it, so 150.0, -5.0
        /// or NaN all reach the builder unchanged.
        /// </summary>
        public static SurveyData.Builder WithCompletionPercentage(this SurveyData entity, global::System.Double value) => new SurveyData.Builder(entity).WithCompletionPercentage(value);
        /// <summary>
        /// Because the forwarding keeps no bound, a caller can impose one in the selector, e.g. p
        /// =&gt; Math.Min(p + 10, 100).
        /// </summary>
        public static SurveyData.Builder WithCompletionPercentage(this SurveyData entity, global::System.Func<global::System.Double, global::System.Double> valueSelector) => new SurveyData.Builder(entity).WithCompletionPercentage(valueSelector);
        public static SurveyData.Builder WithCompletionPercentage(this Option<SurveyData> optionEntity, global::System.Double value) => SurveyData.Builder.FromOption(optionEntity).WithCompletionPercentage(value);
        public static SurveyData.Builder WithCompletionPercentage(this Option<SurveyData> optionEntity, global::System.Func<global::System.Double, global::System.Double> valueSelector) => SurveyData.Builder.FromOption(optionEntity).WithCompletionPercentage(valueSelector);
    
        /// <summary>
        /// Choices is an ImmutableList of SurveyChoiceData, so c =&gt; c.Add(choice) returns a new
        /// list of n + 1 items and leaves the original at n.
        /// </summary>
        public static SurveyData.Builder WithChoices(this SurveyData entity, global::System.Collections.Immutable.ImmutableList<global::LearnEnglish.Client.SurveyChoiceData> value) => new SurveyData.Builder(entity).WithChoices(value);
        public static SurveyData.Builder WithChoices(this SurveyData entity, global::System.Func<global::System.Collections.Immutable.ImmutableList<global::LearnEnglish.Client.SurveyChoiceData>, global::System.Collections.Immutable.ImmutableList<global::LearnEnglish.Client.SurveyChoiceData>> valueSelector) => new SurveyData.Builder(entity).WithChoices(valueSelector);
        /// <summary>
        /// The Option form for Choices goes through Builder.FromOption like the others.
        /// </summary>
        public static SurveyData.Builder WithChoices(this Option<SurveyData> optionEntity, global::System.Collections.Immutable.ImmutableList<global::LearnEnglish.Client.SurveyChoiceData> value) => SurveyData.Builder.FromOption(optionEntity).WithChoices(value);
        public static SurveyData.Builder WithChoices(this Option<SurveyData> optionEntity, global::System.Func<global::System.Collections.Immutable.ImmutableList<global::LearnEnglish.Client.SurveyChoiceData>, global::System.Collections.Immutable.ImmutableList<global::LearnEnglish.Client.SurveyChoiceData>> valueSelector) => SurveyData.Builder.FromOption(optionEntity).WithChoices(valueSelector);
    
    }
}
