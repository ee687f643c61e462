/*
 * Provides fluent WithName, WithEnvironment, WithVersion and WithCapabilities entry points for
 * ApiInfoData and for Uno.Option<ApiInfoData>. Each method creates a new ApiInfoData.Builder,
 * forwards to the builder's method of the same name and returns that builder. A plain entity goes
 * through the builder constructor, and an option goes through Builder.FromOption. The return type
 * is the builder, so the next WithX call in a chain binds to the builder's own instance method,
 * which C# prefers over an extension method. Later edits therefore gather on that one builder
 * instead of starting another.
 */
using System.Collections.Immutable;
using Uno.Immutables;

using Uno;
using Uno.Collections;

using System;

namespace LearnEnglish.Client
{
	/// <summary>
	/// Each region covers one property and holds four overloads: a direct value or a selector,
	/// taken either on the entity or on an option of it.
	/// </summary>
	public static class ApiInfoDataExtensions
	{
		#region name
			
		/// <summary>
		/// Wraps the entity in a fresh builder and sets the name on it. The entity is passed
		/// straight to the builder constructor, with no null check at this level.
		/// </summary>
		public static global::LearnEnglish.Client.ApiInfoData.Builder WithName(this global::LearnEnglish.Client.ApiInfoData entity, string value) =>
			new global::LearnEnglish.Client.ApiInfoData.Builder(entity).WithName(value);
		/// <summary>
		/// The selector form hands the function to the builder's WithName(Func&lt;string,
		/// string&gt;), so the name is computed by a string-to-string mapping rather than supplied
		/// directly.
		/// </summary>
		public static global::LearnEnglish.Client.ApiInfoData.Builder WithName(this global::LearnEnglish.Client.ApiInfoData entity, Func<string, string> valueSelector) =>
			new global::LearnEnglish.Client.ApiInfoData.Builder(entity).WithName(valueSelector);

		/// <summary>
		/// Builder.FromOption turns the option into the starting builder, so callers need not
		/// unwrap it first. What an empty option produces is decided inside FromOption, not here.
		/// </summary>
		public static global::LearnEnglish.Client.ApiInfoData.Builder WithName(this Uno.Option<global::LearnEnglish.Client.ApiInfoData> optionEntity, string value) =>
			global::LearnEnglish.Client.ApiInfoData.Builder.FromOption(optionEntity).WithName(value);
		public static global::LearnEnglish.Client.ApiInfoData.Builder WithName(this Uno.Option<global::LearnEnglish.Client.ApiInfoData> optionEntity, Func<string, string> valueSelector) =>
			global::LearnEnglish.Client.ApiInfoData.Builder.FromOption(optionEntity).WithName(valueSelector);
		#endregion
		#region env
			
		/// <summary>
		/// Follows the same four-overload pattern as the name region, applied to the environment
		/// string.
		/// </summary>
		public static global::LearnEnglish.Client.ApiInfoData.Builder WithEnvironment(this global::LearnEnglish.Client.ApiInfoData entity, string value) =>
			new global::LearnEnglish.Client.ApiInfoData.Builder(entity).WithEnvironment(value);
		public static global::LearnEnglish.Client.ApiInfoData.Builder WithEnvironment(this global::LearnEnglish.Client.ApiInfoData entity, Func<string, string> valueSelector) =>
			new global::LearnEnglish.Client.ApiInfoData.Builder(entity).WithEnvironment(valueSelector);

		public static global::LearnEnglish.Client.ApiInfoData.Builder WithEnvironment(this Uno.Option<global::LearnEnglish.Client.ApiInfoData> optionEntity, string value) =>
			global::LearnEnglish.Client.ApiInfoData.Builder.FromOption(optionEntity).WithEnvironment(value);
		public static global::LearnEnglish.Client.ApiInfoData.Builder WithEnvironment(this Uno.Option<global::LearnEnglish.Client.ApiInfoData> optionEntity, Func<string, string> valueSelector) =>
			global::LearnEnglish.Client.ApiInfoData.Builder.FromOption(optionEntity).WithEnvironment(valueSelector);
		#endregion
		#region version
			
		/// <summary>
		/// Version is a string on this type, unlike the int version on CreditsData, so callers
		/// cannot share one selector between the two.
		/// </summary>
		public static global::LearnEnglish.Client.ApiInfoData.Builder WithVersion(this global::LearnEnglish.Client.ApiInfoData entity, string value) =>
			new global::LearnEnglish.Client.ApiInfoData.Builder(entity).WithVersion(value);
		public static global::LearnEnglish.Client.ApiInfoData.Builder WithVersion(this global::LearnEnglish.Client.ApiInfoData entity, Func<string, string> valueSelector) =>
			new global::LearnEnglish.Client.ApiInfoData.Builder(entity).WithVersion(valueSelector);

		public static global::LearnEnglish.Client.ApiInfoData.Builder WithVersion(this Uno.Option<global::LearnEnglish.Client.ApiInfoData> optionEntity, string value) =>
			global::LearnEnglish.Client.ApiInfoData.Builder.FromOption(optionEntity).WithVersion(value);
		public static global::LearnEnglish.Client.ApiInfoData.Builder WithVersion(this Uno.Option<global::LearnEnglish.Client.ApiInfoData> optionEntity, Func<string, string> valueSelector) =>
			global::LearnEnglish.Client.ApiInfoData.Builder.FromOption(optionEntity).WithVersion(valueSelector);
		#endregion
		#region capabilities
			
		public static global::LearnEnglish.Client.ApiInfoData.Builder WithCapabilities(this global::LearnEnglish.Client.ApiInfoData entity, System.Collections.Immutable.ImmutableDictionary<string, bool> value) =>
			new global::LearnEnglish.Client.ApiInfoData.Builder(entity).WithCapabilities(value);
		/// <summary>
		/// The selector form suits small edits to the map, such as d =&gt; d.SetItem("x", true).
		/// SetItem returns a new ImmutableDictionary, and that new dictionary is what the selector
		/// must return.
		/// </summary>
		public static global::LearnEnglish.Client.ApiInfoData.Builder WithCapabilities(this global::LearnEnglish.Client.ApiInfoData entity, Func<System.Collections.Immutable.ImmutableDictionary<string, bool>, System.Collections.Immutable.ImmutableDictionary<string, bool>> valueSelector) =>
			new global::LearnEnglish.Client.ApiInfoData.Builder(entity).WithCapabilities(valueSelector);

		public static global::LearnEnglish.Client.ApiInfoData.Builder WithCapabilities(this Uno.Option<global::LearnEnglish.Client.ApiInfoData> optionEntity, System.Collections.Immutable.ImmutableDictionary<string, bool> value) =>
			global::LearnEnglish.Client.ApiInfoData.Builder.FromOption(optionEntity).WithCapabilities(value);
		/// <summary>
		/// The option-based selector form combines both conveniences, letting a caller edit
		/// capabilities without first unwrapping the option.
		/// </summary>
		public static global::LearnEnglish.Client.ApiInfoData.Builder WithCapabilities(this Uno.Option<global::LearnEnglish.Client.ApiInfoData> optionEntity, Func<System.Collections.Immutable.ImmutableDictionary<string, bool>, System.Collections.Immutable.ImmutableDictionary<string, bool>> valueSelector) =>
			global::LearnEnglish.Client.ApiInfoData.Builder.FromOption(optionEntity).WithCapabilities(valueSelector);
		#endregion
	}
}
