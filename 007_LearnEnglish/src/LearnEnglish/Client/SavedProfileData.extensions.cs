/*
 * Gives SavedProfileData and Option<SavedProfileData> With methods for the single Timestamp value.
 * Each method creates a SavedProfileData.Builder and passes the DateTimeOffset, or a selector over
 * it, to the builder's WithTimestamp.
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
    public static partial class SavedProfileDataExtensions
    {
        public static SavedProfileData.Builder WithTimestamp(this SavedProfileData entity, global::System.DateTimeOffset value) => new SavedProfileData.Builder(entity).WithTimestamp(value);
        /// <summary>
        /// A selector such as t =&gt; t.AddMinutes(5) is passed unchanged to the builder.
        /// DateTimeOffset is a value type, so such a lambda returns a new value instead of editing
        /// one.
        /// </summary>
        public static SavedProfileData.Builder WithTimestamp(this SavedProfileData entity, global::System.Func<global::System.DateTimeOffset, global::System.DateTimeOffset> valueSelector) => new SavedProfileData.Builder(entity).WithTimestamp(valueSelector);
        public static SavedProfileData.Builder WithTimestamp(this Option<SavedProfileData> optionEntity, global::System.DateTimeOffset value) => SavedProfileData.Builder.FromOption(optionEntity).WithTimestamp(value);
        public static SavedProfileData.Builder WithTimestamp(this Option<SavedProfileData> optionEntity, global::System.Func<global::System.DateTimeOffset, global::System.DateTimeOffset> valueSelector) => SavedProfileData.Builder.FromOption(optionEntity).WithTimestamp(valueSelector);
    
    }
}
