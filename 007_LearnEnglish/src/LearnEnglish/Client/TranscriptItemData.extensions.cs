/*
 * Gives TranscriptItemData and Option<TranscriptItemData> With methods for Duration, Content,
 * StartOfParagraph, StartTime, DisplayTime, ViewingPoints and IsEllipsis. Each property has four
 * overloads, pairing an entity or Option receiver with a direct value or a selector. The
 * TranscriptItemData.Builder constructor turns entities into a builder, and Builder.FromOption
 * does the same for Options. The argument then goes to the builder's With method of the same name,
 * and the builder is returned so further properties can be set on it, e.g.
 * item.WithStartTime(s).WithDuration(d). None of the methods checks or converts its argument.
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
    public static partial class TranscriptItemDataExtensions
    {
        /// <summary>
        /// Duration takes an int that is forwarded without a range check, so 0 or -1 reaches the
        /// builder unchanged.
        /// </summary>
        public static TranscriptItemData.Builder WithDuration(this TranscriptItemData entity, global::System.Int32 value) => new TranscriptItemData.Builder(entity).WithDuration(value);
        /// <summary>
        /// A selector such as d =&gt; d * 2 is forwarded as a delegate; it is not run in this
        /// method.
        /// </summary>
        public static TranscriptItemData.Builder WithDuration(this TranscriptItemData entity, global::System.Func<global::System.Int32, global::System.Int32> valueSelector) => new TranscriptItemData.Builder(entity).WithDuration(valueSelector);
        /// <summary>
        /// Option receivers go through Builder.FromOption, which gets the Option exactly as passed.
        /// </summary>
        public static TranscriptItemData.Builder WithDuration(this Option<TranscriptItemData> optionEntity, global::System.Int32 value) => TranscriptItemData.Builder.FromOption(optionEntity).WithDuration(value);
        public static TranscriptItemData.Builder WithDuration(this Option<TranscriptItemData> optionEntity, global::System.Func<global::System.Int32, global::System.Int32> valueSelector) => TranscriptItemData.Builder.FromOption(optionEntity).WithDuration(valueSelector);
    
        /// <summary>
        /// Content is a string and is forwarded as it is, null included.
        /// </summary>
        public static TranscriptItemData.Builder WithContent(this TranscriptItemData entity, global::System.String value) => new TranscriptItemData.Builder(entity).WithContent(value);
        public static TranscriptItemData.Builder WithContent(this TranscriptItemData entity, global::System.Func<global::System.String, global::System.String> valueSelector) => new TranscriptItemData.Builder(entity).WithContent(valueSelector);
        public static TranscriptItemData.Builder WithContent(this Option<TranscriptItemData> optionEntity, global::System.String value) => TranscriptItemData.Builder.FromOption(optionEntity).WithContent(value);
        public static TranscriptItemData.Builder WithContent(this Option<TranscriptItemData> optionEntity, global::System.Func<global::System.String, global::System.String> valueSelector) => TranscriptItemData.Builder.FromOption(optionEntity).WithContent(valueSelector);
    
        /// <summary>
        /// StartOfParagraph is a bool. The value overload can only set true or false outright, so a
        /// selector such as b =&gt; !b is the way to toggle it.
        /// </summary>
        public static TranscriptItemData.Builder WithStartOfParagraph(this TranscriptItemData entity, global::System.Boolean value) => new TranscriptItemData.Builder(entity).WithStartOfParagraph(value);
        public static TranscriptItemData.Builder WithStartOfParagraph(this TranscriptItemData entity, global::System.Func<global::System.Boolean, global::System.Boolean> valueSelector) => new TranscriptItemData.Builder(entity).WithStartOfParagraph(valueSelector);
        public static TranscriptItemData.Builder WithStartOfParagraph(this Option<TranscriptItemData> optionEntity, global::System.Boolean value) => TranscriptItemData.Builder.FromOption(optionEntity).WithStartOfParagraph(value);
        public static TranscriptItemData.Builder WithStartOfParagraph(this Option<TranscriptItemData> optionEntity, global::System.Func<global::System.Boolean, global::System.Boolean> valueSelector) => TranscriptItemData.Builder.FromOption(optionEntity).WithStartOfParagraph(valueSelector);
    
        /// <summary>
        /// StartTime and DisplayTime are separate ints with separate builder methods. Nothing here
        /// keeps them consistent with each other or with Duration.
        /// </summary>
        public static TranscriptItemData.Builder WithStartTime(this TranscriptItemData entity, global::System.Int32 value) => new TranscriptItemData.Builder(entity).WithStartTime(value);
        /// <summary>
        /// A selector like t =&gt; t + offset maps 1000 to 1250 when offset is 250; it is
        /// forwarded, not run, here.
        /// </summary>
        public static TranscriptItemData.Builder WithStartTime(this TranscriptItemData entity, global::System.Func<global::System.Int32, global::System.Int32> valueSelector) => new TranscriptItemData.Builder(entity).WithStartTime(valueSelector);
        public static TranscriptItemData.Builder WithStartTime(this Option<TranscriptItemData> optionEntity, global::System.Int32 value) => TranscriptItemData.Builder.FromOption(optionEntity).WithStartTime(value);
        public static TranscriptItemData.Builder WithStartTime(this Option<TranscriptItemData> optionEntity, global::System.Func<global::System.Int32, global::System.Int32> valueSelector) => TranscriptItemData.Builder.FromOption(optionEntity).WithStartTime(valueSelector);
    
        /// <summary>
        /// DisplayTime uses the same int overloads and forwards to the builder's WithDisplayTime.
        /// </summary>
        public static TranscriptItemData.Builder WithDisplayTime(this TranscriptItemData entity, global::System.Int32 value) => new TranscriptItemData.Builder(entity).WithDisplayTime(value);
        public static TranscriptItemData.Builder WithDisplayTime(this TranscriptItemData entity, global::System.Func<global::System.Int32, global::System.Int32> valueSelector) => new TranscriptItemData.Builder(entity).WithDisplayTime(valueSelector);
        public static TranscriptItemData.Builder WithDisplayTime(this Option<TranscriptItemData> optionEntity, global::System.Int32 value) => TranscriptItemData.Builder.FromOption(optionEntity).WithDisplayTime(value);
        public static TranscriptItemData.Builder WithDisplayTime(this Option<TranscriptItemData> optionEntity, global::System.Func<global::System.Int32, global::System.Int32> valueSelector) => TranscriptItemData.Builder.FromOption(optionEntity).WithDisplayTime(valueSelector);
    
        /// <summary>
        /// ViewingPoints is an ImmutableList of ViewingPointData. A selector like v =&gt;
        /// v.RemoveAt(0) returns a new list one item shorter and leaves the list it received
        /// unchanged. On an empty list RemoveAt(0) throws, so such a selector needs a count check.
        /// </summary>
        public static TranscriptItemData.Builder WithViewingPoints(this TranscriptItemData entity, global::System.Collections.Immutable.ImmutableList<global::LearnEnglish.Client.ViewingPointData> value) => new TranscriptItemData.Builder(entity).WithViewingPoints(value);
        public static TranscriptItemData.Builder WithViewingPoints(this TranscriptItemData entity, global::System.Func<global::System.Collections.Immutable.ImmutableList<global::LearnEnglish.Client.ViewingPointData>, global::System.Collections.Immutable.ImmutableList<global::LearnEnglish.Client.ViewingPointData>> valueSelector) => new TranscriptItemData.Builder(entity).WithViewingPoints(valueSelector);
        /// <summary>
        /// The Option form for ViewingPoints goes through Builder.FromOption.
        /// </summary>
        public static TranscriptItemData.Builder WithViewingPoints(this Option<TranscriptItemData> optionEntity, global::System.Collections.Immutable.ImmutableList<global::LearnEnglish.Client.ViewingPointData> value) => TranscriptItemData.Builder.FromOption(optionEntity).WithViewingPoints(value);
        public static TranscriptItemData.Builder WithViewingPoints(this Option<TranscriptItemData> optionEntity, global::System.Func<global::System.Collections.Immutable.ImmutableList<global::LearnEnglish.Client.ViewingPointData>, global::System.Collections.Immutable.ImmutableList<global::LearnEnglish.Client.ViewingPointData>> valueSelector) => TranscriptItemData.Builder.FromOption(optionEntity).WithViewingPoints(valueSelector);
    
        /// <summary>
        /// IsEllipsis is a bool with the same four overloads as StartOfParagraph.
        /// </summary>
        public static TranscriptItemData.Builder WithIsEllipsis(this TranscriptItemData entity, global::System.Boolean value) => new TranscriptItemData.Builder(entity).WithIsEllipsis(value);
        public static TranscriptItemData.Builder WithIsEllipsis(this TranscriptItemData entity, global::System.Func<global::System.Boolean, global::System.Boolean> valueSelector) => new TranscriptItemData.Builder(entity).WithIsEllipsis(valueSelector);
        public static TranscriptItemData.Builder WithIsEllipsis(this Option<TranscriptItemData> optionEntity, global::System.Boolean value) => TranscriptItemData.Builder.FromOption(optionEntity).WithIsEllipsis(value);
        public static TranscriptItemData.Builder WithIsEllipsis(this Option<TranscriptItemData> optionEntity, global::System.Func<global::System.Boolean, global::System.Boolean> valueSelector) => TranscriptItemData.Builder.FromOption(optionEntity).WithIsEllipsis(valueSelector);
    
    }
}
