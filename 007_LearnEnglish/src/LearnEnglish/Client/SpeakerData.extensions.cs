/*
 * Supplies With methods for a SpeakerData's Firstname, Lastname, MiddleInitial and Title, usable
 * on the entity itself or on an Option<SpeakerData>. Every method first gets a
 * SpeakerData.Builder, either by constructing it from the entity or from Builder.FromOption for
 * the Option. It then forwards the string, or the string selector, to the builder's matching With
 * method and returns the builder. Changing several name parts means chaining on that builder, e.g.
 * speaker.WithFirstname(a).WithLastname(b), which makes one builder rather than two.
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
    public static partial class SpeakerDataExtensions
    {
        /// <summary>
        /// The value is forwarded with no check here, including a null or empty string.
        /// </summary>
        public static SpeakerData.Builder WithFirstname(this SpeakerData entity, global::System.String value) => new SpeakerData.Builder(entity).WithFirstname(value);
        /// <summary>
        /// A selector such as s =&gt; s.ToUpperInvariant() is passed on without being called, so
        /// any null handling is left to the lambda and the builder.
        /// </summary>
        public static SpeakerData.Builder WithFirstname(this SpeakerData entity, global::System.Func<global::System.String, global::System.String> valueSelector) => new SpeakerData.Builder(entity).WithFirstname(valueSelector);
        /// <summary>
        /// The Option forms let a caller holding an Option&lt;SpeakerData&gt; start the change
        /// without unwrapping it first.
        /// </summary>
        public static SpeakerData.Builder WithFirstname(this Option<SpeakerData> optionEntity, global::System.String value) => SpeakerData.Builder.FromOption(optionEntity).WithFirstname(value);
        public static SpeakerData.Builder WithFirstname(this Option<SpeakerData> optionEntity, global::System.Func<global::System.String, global::System.String> valueSelector) => SpeakerData.Builder.FromOption(optionEntity).WithFirstname(valueSelector);
    
        public static SpeakerData.Builder WithLastname(this SpeakerData entity, global::System.String value) => new SpeakerData.Builder(entity).WithLastname(value);
        public static SpeakerData.Builder WithLastname(this SpeakerData entity, global::System.Func<global::System.String, global::System.String> valueSelector) => new SpeakerData.Builder(entity).WithLastname(valueSelector);
        public static SpeakerData.Builder WithLastname(this Option<SpeakerData> optionEntity, global::System.String value) => SpeakerData.Builder.FromOption(optionEntity).WithLastname(value);
        public static SpeakerData.Builder WithLastname(this Option<SpeakerData> optionEntity, global::System.Func<global::System.String, global::System.String> valueSelector) => SpeakerData.Builder.FromOption(optionEntity).WithLastname(valueSelector);
    
        /// <summary>
        /// MiddleInitial is typed as a whole string, so nothing here limits it to one character.
        /// </summary>
        public static SpeakerData.Builder WithMiddleInitial(this SpeakerData entity, global::System.String value) => new SpeakerData.Builder(entity).WithMiddleInitial(value);
        public static SpeakerData.Builder WithMiddleInitial(this SpeakerData entity, global::System.Func<global::System.String, global::System.String> valueSelector) => new SpeakerData.Builder(entity).WithMiddleInitial(valueSelector);
        public static SpeakerData.Builder WithMiddleInitial(this Option<SpeakerData> optionEntity, global::System.String value) => SpeakerData.Builder.FromOption(optionEntity).WithMiddleInitial(value);
        public static SpeakerData.Builder WithMiddleInitial(this Option<SpeakerData> optionEntity, global::System.Func<global::System.String, global::System.String> valueSelector) => SpeakerData.Builder.FromOption(optionEntity).WithMiddleInitial(valueSelector);
    
        /// <summary>
        /// Title uses the same four overloads and forwards to the builder's WithTitle.
        /// </summary>
        public static SpeakerData.Builder WithTitle(this SpeakerData entity, global::System.String value) => new SpeakerData.Builder(entity).WithTitle(value);
        public static SpeakerData.Builder WithTitle(this SpeakerData entity, global::System.Func<global::System.String, global::System.String> valueSelector) => new SpeakerData.Builder(entity).WithTitle(valueSelector);
        public static SpeakerData.Builder WithTitle(this Option<SpeakerData> optionEntity, global::System.String value) => SpeakerData.Builder.FromOption(optionEntity).WithTitle(value);
        public static SpeakerData.Builder WithTitle(this Option<SpeakerData> optionEntity, global::System.Func<global::System.String, global::System.String> valueSelector) => SpeakerData.Builder.FromOption(optionEntity).WithTitle(valueSelector);
    
    }
}
