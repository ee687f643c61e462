/*
 * Provides fluent WithId, WithMimeType and WithUrl entry points for AssetData and for
 * Uno.Option<AssetData>. Each call builds a new AssetData.Builder, from the entity through its
 * constructor or from the option through Builder.FromOption. It then delegates to the builder's
 * matching method and returns the builder rather than an AssetData. Every property is a string and
 * offers both a direct value and a string-to-string selector.
 */
using Uno.Immutables;

using Uno;
using Uno.Collections;

using System;

namespace LearnEnglish.Client
{
	/// <summary>
	/// Each region repeats one pattern: two overloads on the entity and two on an option of it,
	/// which differ only in value versus selector.
	/// </summary>
	public static class AssetDataExtensions
	{
		#region id
			
		/// <summary>
		/// Setting the id this way leaves the other properties to whatever the builder constructor
		/// takes from the entity.
		/// </summary>
		public static global::LearnEnglish.Client.AssetData.Builder WithId(this global::LearnEnglish.Client.AssetData entity, string value) =>
			new global::LearnEnglish.Client.AssetData.Builder(entity).WithId(value);
		public static global::LearnEnglish.Client.AssetData.Builder WithId(this global::LearnEnglish.Client.AssetData entity, Func<string, string> valueSelector) =>
			new global::LearnEnglish.Client.AssetData.Builder(entity).WithId(valueSelector);

		/// <summary>
		/// The option overloads make no emptiness check of their own and rely entirely on
		/// Builder.FromOption.
		/// </summary>
		public static global::LearnEnglish.Client.AssetData.Builder WithId(this Uno.Option<global::LearnEnglish.Client.AssetData> optionEntity, string value) =>
			global::LearnEnglish.Client.AssetData.Builder.FromOption(optionEntity).WithId(value);
		public static global::LearnEnglish.Client.AssetData.Builder WithId(this Uno.Option<global::LearnEnglish.Client.AssetData> optionEntity, Func<string, string> valueSelector) =>
			global::LearnEnglish.Client.AssetData.Builder.FromOption(optionEntity).WithId(valueSelector);
		#endregion
		#region mime_type
			
		/// <summary>
		/// The mime type travels as a plain string. Nothing here checks its format, so any check
		/// would have to live in the builder.
		/// </summary>
		public static global::LearnEnglish.Client.AssetData.Builder WithMimeType(this global::LearnEnglish.Client.AssetData entity, string value) =>
			new global::LearnEnglish.Client.AssetData.Builder(entity).WithMimeType(value);
		public static global::LearnEnglish.Client.AssetData.Builder WithMimeType(this global::LearnEnglish.Client.AssetData entity, Func<string, string> valueSelector) =>
			new global::LearnEnglish.Client.AssetData.Builder(entity).WithMimeType(valueSelector);

		public static global::LearnEnglish.Client.AssetData.Builder WithMimeType(this Uno.Option<global::LearnEnglish.Client.AssetData> optionEntity, string value) =>
			global::LearnEnglish.Client.AssetData.Builder.FromOption(optionEntity).WithMimeType(value);
		public static global::LearnEnglish.Client.AssetData.Builder WithMimeType(this Uno.Option<global::LearnEnglish.Client.AssetData> optionEntity, Func<string, string> valueSelector) =>
			global::LearnEnglish.Client.AssetData.Builder.FromOption(optionEntity).WithMimeType(valueSelector);
		#endregion
		#region url
			
		/// <summary>
		/// The url region closes the set, following the same value, selector and option split as id
		/// and mime type.
		/// </summary>
		public static global::LearnEnglish.Client.AssetData.Builder WithUrl(this global::LearnEnglish.Client.AssetData entity, string value) =>
			new global::LearnEnglish.Client.AssetData.Builder(entity).WithUrl(value);
		public static global::LearnEnglish.Client.AssetData.Builder WithUrl(this global::LearnEnglish.Client.AssetData entity, Func<string, string> valueSelector) =>
			new global::LearnEnglish.Client.AssetData.Builder(entity).WithUrl(valueSelector);

		public static global::LearnEnglish.Client.AssetData.Builder WithUrl(this Uno.Option<global::LearnEnglish.Client.AssetData> optionEntity, string value) =>
			global::LearnEnglish.Client.AssetData.Builder.FromOption(optionEntity).WithUrl(value);
		public static global::LearnEnglish.Client.AssetData.Builder WithUrl(this Uno.Option<global::LearnEnglish.Client.AssetData> optionEntity, Func<string, string> valueSelector) =>
			global::LearnEnglish.Client.AssetData.Builder.FromOption(optionEntity).WithUrl(valueSelector);
		#endregion
	}
}
