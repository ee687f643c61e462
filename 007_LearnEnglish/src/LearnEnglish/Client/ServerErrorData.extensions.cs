/*
 * Provides With methods for these ServerErrorData values: Error, Description, Code, Message,
 * Target, Details and Headers. Each property gets four overloads, covering a plain entity or an
 * Option<ServerErrorData> as receiver and a direct value or a selector as argument. The entity
 * forms create a ServerErrorData.Builder with its constructor, and the Option forms use
 * Builder.FromOption. The method then calls the builder's same-named With method and returns the
 * builder, so more fields can be set on it, as in error.WithCode(code).WithMessage(text).
 * System.Collections.Generic is imported for the IEnumerable<string> values inside Headers.
 */
using System;
using System.Collections.Generic;
using System.Collections.Immutable;
using System.Linq.Expressions;
using System.Diagnostics.CodeAnalysis;
using Uno.Equality;
using Uno;
using System.Runtime.CompilerServices;
#pragma warning disable
namespace LearnEnglish.Client
{
    public static partial class ServerErrorDataExtensions
    {
        /// <summary>
        /// Each call builds its own builder. Several changes end up on one builder only when the
        /// later calls are chained from the returned builder.
        /// </summary>
        public static ServerErrorData.Builder WithError(this ServerErrorData entity, global::System.String value) => new ServerErrorData.Builder(entity).WithError(value);
        /// <summary>
        /// The Func&lt;string,string&gt; is handed over without being called here.
        /// </summary>
        public static ServerErrorData.Builder WithError(this ServerErrorData entity, global::System.Func<global::System.String, global::System.String> valueSelector) => new ServerErrorData.Builder(entity).WithError(valueSelector);
        /// <summary>
        /// On an Option receiver, Builder.FromOption builds the starting point from the Option as
        /// it stands; this method adds no check of its own.
        /// </summary>
        public static ServerErrorData.Builder WithError(this Option<ServerErrorData> optionEntity, global::System.String value) => ServerErrorData.Builder.FromOption(optionEntity).WithError(value);
        public static ServerErrorData.Builder WithError(this Option<ServerErrorData> optionEntity, global::System.Func<global::System.String, global::System.String> valueSelector) => ServerErrorData.Builder.FromOption(optionEntity).WithError(valueSelector);
    
        /// <summary>
        /// Description, Code, Message and Target repeat the same four string overloads; only the
        /// builder method they forward to differs.
        /// </summary>
        public static ServerErrorData.Builder WithDescription(this ServerErrorData entity, global::System.String value) => new ServerErrorData.Builder(entity).WithDescription(value);
        public static ServerErrorData.Builder WithDescription(this ServerErrorData entity, global::System.Func<global::System.String, global::System.String> valueSelector) => new ServerErrorData.Builder(entity).WithDescription(valueSelector);
        public static ServerErrorData.Builder WithDescription(this Option<ServerErrorData> optionEntity, global::System.String value) => ServerErrorData.Builder.FromOption(optionEntity).WithDescription(value);
        public static ServerErrorData.Builder WithDescription(this Option<ServerErrorData> optionEntity, global::System.Func<global::System.String, global::System.String> valueSelector) => ServerErrorData.Builder.FromOption(optionEntity).WithDescription(valueSelector);
    
        /// <summary>
        /// Code is carried as a string, so a numeric code must be turned into text before it is
        /// passed here.
        /// </summary>
        public static ServerErrorData.Builder WithCode(this ServerErrorData entity, global::System.String value) => new ServerErrorData.Builder(entity).WithCode(value);
        public static ServerErrorData.Builder WithCode(this ServerErrorData entity, global::System.Func<global::System.String, global::System.String> valueSelector) => new ServerErrorData.Builder(entity).WithCode(valueSelector);
        public static ServerErrorData.Builder WithCode(this Option<ServerErrorData> optionEntity, global::System.String value) => ServerErrorData.Builder.FromOption(optionEntity).WithCode(value);
        public static ServerErrorData.Builder WithCode(this Option<ServerErrorData> optionEntity, global::System.Func<global::System.String, global::System.String> valueSelector) => ServerErrorData.Builder.FromOption(optionEntity).WithCode(valueSelector);
    
        public static ServerErrorData.Builder WithMessage(this ServerErrorData entity, global::System.String value) => new ServerErrorData.Builder(entity).WithMessage(value);
        public static ServerErrorData.Builder WithMessage(this ServerErrorData entity, global::System.Func<global::System.String, global::System.String> valueSelector) => new ServerErrorData.Builder(entity).WithMessage(valueSelector);
        public static ServerErrorData.Builder WithMessage(this Option<ServerErrorData> optionEntity, global::System.String value) => ServerErrorData.Builder.FromOption(optionEntity).WithMessage(value);
        public static ServerErrorData.Builder WithMessage(this Option<ServerErrorData> optionEntity, global::System.Func<global::System.String, global::System.String> valueSelector) => ServerErrorData.Builder.FromOption(optionEntity).WithMessage(valueSelector);
    
        /// <summary>
        /// A null string is passed through as it is, since no overload in this class checks its
        /// argument.
        /// </summary>
        public static ServerErrorData.Builder WithTarget(this ServerErrorData entity, global::System.String value) => new ServerErrorData.Builder(entity).WithTarget(value);
        public static ServerErrorData.Builder WithTarget(this ServerErrorData entity, global::System.Func<global::System.String, global::System.String> valueSelector) => new ServerErrorData.Builder(entity).WithTarget(valueSelector);
        public static ServerErrorData.Builder WithTarget(this Option<ServerErrorData> optionEntity, global::System.String value) => ServerErrorData.Builder.FromOption(optionEntity).WithTarget(value);
        public static ServerErrorData.Builder WithTarget(this Option<ServerErrorData> optionEntity, global::System.Func<global::System.String, global::System.String> valueSelector) => ServerErrorData.Builder.FromOption(optionEntity).WithTarget(valueSelector);
    
        /// <summary>
        /// Details is an ImmutableList&lt;string&gt;. A selector like d =&gt; d.Add(line) returns a
        /// new list with one more item: from a list of 2 details it makes 3, while the original
        /// list stays at 2.
        /// </summary>
        public static ServerErrorData.Builder WithDetails(this ServerErrorData entity, global::System.Collections.Immutable.ImmutableList<global::System.String> value) => new ServerErrorData.Builder(entity).WithDetails(value);
        public static ServerErrorData.Builder WithDetails(this ServerErrorData entity, global::System.Func<global::System.Collections.Immutable.ImmutableList<global::System.String>, global::System.Collections.Immutable.ImmutableList<global::System.String>> valueSelector) => new ServerErrorData.Builder(entity).WithDetails(valueSelector);
        public static ServerErrorData.Builder WithDetails(this Option<ServerErrorData> optionEntity, global::System.Collections.Immutable.ImmutableList<global::System.String> value) => ServerErrorData.Builder.FromOption(optionEntity).WithDetails(value);
        public static ServerErrorData.Builder WithDetails(this Option<ServerErrorData> optionEntity, global::System.Func<global::System.Collections.Immutable.ImmutableList<global::System.String>, global::System.Collections.Immutable.ImmutableList<global::System.String>> valueSelector) => ServerErrorData.Builder.FromOption(optionEntity).WithDetails(valueSelector);
    
        /// <summary>
        /// Headers maps each name to an IEnumerable&lt;string&gt;, so one name can carry several
        /// values. The dictionary is immutable, while each value is typed only as
        /// IEnumerable&lt;string&gt;.
        /// </summary>
        public static ServerErrorData.Builder WithHeaders(this ServerErrorData entity, global::System.Collections.Immutable.ImmutableDictionary<global::System.String, global::System.Collections.Generic.IEnumerable<global::System.String>> value) => new ServerErrorData.Builder(entity).WithHeaders(value);
        /// <summary>
        /// A selector such as h =&gt; h.SetItem(name, values) returns a new dictionary that adds
        /// that key or replaces its value, leaving the passed dictionary as it was.
        /// </summary>
        public static ServerErrorData.Builder WithHeaders(this ServerErrorData entity, global::System.Func<global::System.Collections.Immutable.ImmutableDictionary<global::System.String, global::System.Collections.Generic.IEnumerable<global::System.String>>, global::System.Collections.Immutable.ImmutableDictionary<global::System.String, global::System.Collections.Generic.IEnumerable<global::System.String>>> valueSelector) => new ServerErrorData.Builder(entity).WithHeaders(valueSelector);
        public static ServerErrorData.Builder WithHeaders(this Option<ServerErrorData> optionEntity, global::System.Collections.Immutable.ImmutableDictionary<global::System.String, global::System.Collections.Generic.IEnumerable<global::System.String>> value) => ServerErrorData.Builder.FromOption(optionEntity).WithHeaders(value);
        public static ServerErrorData.Builder WithHeaders(this Option<ServerErrorData> optionEntity, global::System.Func<global::System.Collections.Immutable.ImmutableDictionary<global::System.String, global::System.Collections.Generic.IEnumerable<global::System.String>>, global::System.Collections.Immutable.ImmutableDictionary<global::System.String, global::System.Collections.Generic.IEnumerable<global::System.String>>> valueSelector) => ServerErrorData.Builder.FromOption(optionEntity).WithHeaders(valueSelector);
    
    }
}
