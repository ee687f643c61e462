/*
 * Adds With methods for the Preferences dictionary and the Progress list to both ProfileData and
 * Option<ProfileData>. Each method opens a ProfileData.Builder and passes a single value or
 * selector to the builder method of the same name. Plain entities reach the builder through its
 * constructor, and optional ones through Builder.FromOption. Later calls run on the returned
 * builder: in profile.WithPreferences(prefs).WithProgress(items), WithProgress is called on the
 * builder, not on profile.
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
    public static partial class ProfileDataExtensions
    {
        /// <summary>
        /// Each call makes a new builder from the entity, so two calls on one entity yield two
        /// distinct builder objects.
        /// </summary>
        public static ProfileData.Builder WithPreferences(this ProfileData entity, global::System.Collections.Immutable.ImmutableDictionary<global::System.String, global::System.String> value) => new ProfileData.Builder(entity).WithPreferences(value);
        /// <summary>
        /// The selector is not run here; it is handed unchanged to the builder's Func overload.
        /// </summary>
        public static ProfileData.Builder WithPreferences(this ProfileData entity, global::System.Func<global::System.Collections.Immutable.ImmutableDictionary<global::System.String, global::System.String>, global::System.Collections.Immutable.ImmutableDictionary<global::System.String, global::System.String>> valueSelector) => new ProfileData.Builder(entity).WithPreferences(valueSelector);
        /// <summary>
        /// Builder.FromOption takes the Option itself, so the caller need not check or unwrap it
        /// before making the change.
        /// </summary>
        public static ProfileData.Builder WithPreferences(this Option<ProfileData> optionEntity, global::System.Collections.Immutable.ImmutableDictionary<global::System.String, global::System.String> value) => ProfileData.Builder.FromOption(optionEntity).WithPreferences(value);
        public static ProfileData.Builder WithPreferences(this Option<ProfileData> optionEntity, global::System.Func<global::System.Collections.Immutable.ImmutableDictionary<global::System.String, global::System.String>, global::System.Collections.Immutable.ImmutableDictionary<global::System.String, global::System.String>> valueSelector) => ProfileData.Builder.FromOption(optionEntity).WithPreferences(valueSelector);
    
        /// <summary>
        /// Progress uses the same four overloads as Preferences, with an ImmutableList of
        /// ProgressItem values from the Business namespace as the value type.
        /// </summary>
        public static ProfileData.Builder WithProgress(this ProfileData entity, global::System.Collections.Immutable.ImmutableList<global::LearnEnglish.Business.ProgressItem> value) => new ProfileData.Builder(entity).WithProgress(value);
        public static ProfileData.Builder WithProgress(this ProfileData entity, global::System.Func<global::System.Collections.Immutable.ImmutableList<global::LearnEnglish.Business.ProgressItem>, global::System.Collections.Immutable.ImmutableList<global::LearnEnglish.Business.ProgressItem>> valueSelector) => new ProfileData.Builder(entity).WithProgress(valueSelector);
        public static ProfileData.Builder WithProgress(this Option<ProfileData> optionEntity, global::System.Collections.Immutable.ImmutableList<global::LearnEnglish.Business.ProgressItem> value) => ProfileData.Builder.FromOption(optionEntity).WithProgress(value);
        public static ProfileData.Builder WithProgress(this Option<ProfileData> optionEntity, global::System.Func<global::System.Collections.Immutable.ImmutableList<global::LearnEnglish.Business.ProgressItem>, global::System.Collections.Immutable.ImmutableList<global::LearnEnglish.Business.ProgressItem>> valueSelector) => ProfileData.Builder.FromOption(optionEntity).WithProgress(valueSelector);
    
    }
}
