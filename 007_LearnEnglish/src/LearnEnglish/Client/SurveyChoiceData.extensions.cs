/*
 * Offers With methods for the Id, Version, Value and Label of a SurveyChoiceData, on both the
 * entity and Option<SurveyChoiceData>. Each method makes a SurveyChoiceData.Builder, through its
 * constructor for an entity or Builder.FromOption for an Option. It passes one value or selector
 * to the builder's same-named method and returns the builder, so follow-up With calls go to that
 * builder instead of creating another. The Id and Version overloads have the same signatures as
 * those on QuestionData and SurveyData, and the receiver type decides which extension class
 * applies.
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
    public static partial class SurveyChoiceDataExtensions
    {
        /// <summary>
        /// A new builder is made from the entity on each call, and the string is forwarded without
        /// checks.
        /// </summary>
        public static SurveyChoiceData.Builder WithId(this SurveyChoiceData entity, global::System.String value) => new SurveyChoiceData.Builder(entity).WithId(value);
        public static SurveyChoiceData.Builder WithId(this SurveyChoiceData entity, global::System.Func<global::System.String, global::System.String> valueSelector) => new SurveyChoiceData.Builder(entity).WithId(valueSelector);
        public static SurveyChoiceData.Builder WithId(this Option<SurveyChoiceData> optionEntity, global::System.String value) => SurveyChoiceData.Builder.FromOption(optionEntity).WithId(value);
        public static SurveyChoiceData.Builder WithId(this Option<SurveyChoiceData> optionEntity, global::System.Func<global::System.String, global::System.String> valueSelector) => SurveyChoiceData.Builder.FromOption(optionEntity).WithId(valueSelector);
    
        /// <summary>
        /// Version takes an int. A selector like v =&gt; v + 1 is forwarded, not run, so this
        /// method never reads the current Version.
        /// </summary>
        public static SurveyChoiceData.Builder WithVersion(this SurveyChoiceData entity, global::System.Int32 value) => new SurveyChoiceData.Builder(entity).WithVersion(value);
        public static SurveyChoiceData.Builder WithVersion(this SurveyChoiceData entity, global::System.Func<global::System.Int32, global::System.Int32> valueSelector) => new SurveyChoiceData.Builder(entity).WithVersion(valueSelector);
        public static SurveyChoiceData.Builder WithVersion(this Option<SurveyChoiceData> optionEntity, global::System.Int32 value) => SurveyChoiceData.Builder.FromOption(optionEntity).WithVersion(value);
        public static SurveyChoiceData.Builder WithVersion(this Option<SurveyChoiceData> optionEntity, global::System.Func<global::System.Int32, global::System.Int32> valueSelector) => SurveyChoiceData.Builder.FromOption(optionEntity).WithVersion(valueSelector);
    
        /// <summary>
        /// Value and Label both carry strings and use the same four overloads; only the builder
        /// method called differs.
        /// </summary>
        public static SurveyChoiceData.Builder WithValue(this SurveyChoiceData entity, global::System.String value) => new SurveyChoiceData.Builder(entity).WithValue(value);
        public static SurveyChoiceData.Builder WithValue(this SurveyChoiceData entity, global::System.Func<global::System.String, global::System.String> valueSelector) => new SurveyChoiceData.Builder(entity).WithValue(valueSelector);
        /// <summary>
        /// Option overloads hand the Option to Builder.FromOption unchanged.
        /// </summary>
        public static SurveyChoiceData.Builder WithValue(this Option<SurveyChoiceData> optionEntity, global::System.String value) => SurveyChoiceData.Builder.FromOption(optionEntity).WithValue(value);
        public static SurveyChoiceData.Builder WithValue(this Option<SurveyChoiceData> optionEntity, global::System.Func<global::System.String, global::System.String> valueSelector) => SurveyChoiceData.Builder.FromOption(optionEntity).WithValue(valueSelector);
    
        /// <summary>
        /// Label is forwarded the same way as Value: an entity through the constructor, an Option
        /// through FromOption.
        /// </summary>
        public static SurveyChoiceData.Builder WithLabel(this SurveyChoiceData entity, global::System.String value) => new SurveyChoiceData.Builder(entity).WithLabel(value);
        public static SurveyChoiceData.Builder WithLabel(this SurveyChoiceData entity, global::System.Func<global::System.String, global::System.String> valueSelector) => new SurveyChoiceData.Builder(entity).WithLabel(valueSelector);
        public static SurveyChoiceData.Builder WithLabel(this Option<SurveyChoiceData> optionEntity, global::System.String value) => SurveyChoiceData.Builder.FromOption(optionEntity).WithLabel(value);
        public static SurveyChoiceData.Builder WithLabel(this Option<SurveyChoiceData> optionEntity, global::System.Func<global::System.String, global::System.String> valueSelector) => SurveyChoiceData.Builder.FromOption(optionEntity).WithLabel(valueSelector);
    
    }
}
