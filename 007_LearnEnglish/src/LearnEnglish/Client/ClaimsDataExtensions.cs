/*
 * Provides fluent WithUserId, WithIssuedAt and WithExpire entry points for ClaimsData and for
 * Uno.Option<ClaimsData>. Each method starts a new ClaimsData.Builder from the entity through its
 * constructor, or from the option through Builder.FromOption. It calls the builder's matching
 * method and returns the builder. The user id is a string, and both time-like properties are
 * longs.
 */
using Uno.Immutables;

using Uno;
using Uno.Collections;

using System;

namespace LearnEnglish.Client
{
	/// <summary>
	/// The regions use the labels userId, iat and exp, which do not match the method names
	/// WithUserId, WithIssuedAt and WithExpire.
	/// </summary>
	public static class ClaimsDataExtensions
	{
		#region userId
			
		/// <summary>
		/// The user id is forwarded as a string, with no format or emptiness check at this level.
		/// </summary>
		public static global::LearnEnglish.Client.ClaimsData.Builder WithUserId(this global::LearnEnglish.Client.ClaimsData entity, string value) =>
			new global::LearnEnglish.Client.ClaimsData.Builder(entity).WithUserId(value);
		public static global::LearnEnglish.Client.ClaimsData.Builder WithUserId(this global::LearnEnglish.Client.ClaimsData entity, Func<string, string> valueSelector) =>
			new global::LearnEnglish.Client.ClaimsData.Builder(entity).WithUserId(valueSelector);

		public static global::LearnEnglish.Client.ClaimsData.Builder WithUserId(this Uno.Option<global::LearnEnglish.Client.ClaimsData> optionEntity, string value) =>
			global::LearnEnglish.Client.ClaimsData.Builder.FromOption(optionEntity).WithUserId(value);
		public static global::LearnEnglish.Client.ClaimsData.Builder WithUserId(this Uno.Option<global::LearnEnglish.Client.ClaimsData> optionEntity, Func<string, string> valueSelector) =>
			global::LearnEnglish.Client.ClaimsData.Builder.FromOption(optionEntity).WithUserId(valueSelector);
		#endregion
		#region iat
			
		/// <summary>
		/// Issued-at is a long here, not the DateTimeOffset that AuthData uses, so values cannot be
		/// passed between the two types without converting.
		/// </summary>
		public static global::LearnEnglish.Client.ClaimsData.Builder WithIssuedAt(this global::LearnEnglish.Client.ClaimsData entity, long value) =>
			new global::LearnEnglish.Client.ClaimsData.Builder(entity).WithIssuedAt(value);
		public static global::LearnEnglish.Client.ClaimsData.Builder WithIssuedAt(this global::LearnEnglish.Client.ClaimsData entity, Func<long, long> valueSelector) =>
			new global::LearnEnglish.Client.ClaimsData.Builder(entity).WithIssuedAt(valueSelector);

		public static global::LearnEnglish.Client.ClaimsData.Builder WithIssuedAt(this Uno.Option<global::LearnEnglish.Client.ClaimsData> optionEntity, long value) =>
			global::LearnEnglish.Client.ClaimsData.Builder.FromOption(optionEntity).WithIssuedAt(value);
		public static global::LearnEnglish.Client.ClaimsData.Builder WithIssuedAt(this Uno.Option<global::LearnEnglish.Client.ClaimsData> optionEntity, Func<long, long> valueSelector) =>
			global::LearnEnglish.Client.ClaimsData.Builder.FromOption(optionEntity).WithIssuedAt(valueSelector);
		#endregion
		#region exp
			
		/// <summary>
		/// Expire is also a long. Nothing here checks that it is later than the issued-at value.
		/// </summary>
		public static global::LearnEnglish.Client.ClaimsData.Builder WithExpire(this global::LearnEnglish.Client.ClaimsData entity, long value) =>
			new global::LearnEnglish.Client.ClaimsData.Builder(entity).WithExpire(value);
		public static global::LearnEnglish.Client.ClaimsData.Builder WithExpire(this global::LearnEnglish.Client.ClaimsData entity, Func<long, long> valueSelector) =>
			new global::LearnEnglish.Client.ClaimsData.Builder(entity).WithExpire(valueSelector);

		/// <summary>
		/// As with the other option forms, an empty option is handled entirely by
		/// Builder.FromOption.
		/// </summary>
		public static global::LearnEnglish.Client.ClaimsData.Builder WithExpire(this Uno.Option<global::LearnEnglish.Client.ClaimsData> optionEntity, long value) =>
			global::LearnEnglish.Client.ClaimsData.Builder.FromOption(optionEntity).WithExpire(value);
		public static global::LearnEnglish.Client.ClaimsData.Builder WithExpire(this Uno.Option<global::LearnEnglish.Client.ClaimsData> optionEntity, Func<long, long> valueSelector) =>
			global::LearnEnglish.Client.ClaimsData.Builder.FromOption(optionEntity).WithExpire(valueSelector);
		#endregion
	}
}
