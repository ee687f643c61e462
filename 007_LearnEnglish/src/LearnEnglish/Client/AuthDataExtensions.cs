/*
 * Provides fluent WithIssuedAt, WithAccessJwt, WithIdJwt, WithRefreshToken and WithExpiresIn entry
 * points for AuthData and for Uno.Option<AuthData>. Each method wraps its receiver in a new
 * AuthData.Builder, from an entity through the constructor or from an option through
 * Builder.FromOption. It then forwards to the builder's matching method and returns the builder.
 * Several types meet here: DateTimeOffset, int, string, and two JwtData wrappers that are generic
 * over ClaimsData and UserData.
 */
using System.Collections.Immutable;
using Uno.Immutables;
using Uno.Serialization.Json;

using Uno;
using Uno.Collections;

using System;

namespace LearnEnglish.Client
{
	/// <summary>
	/// Region labels differ from the method names; for example, the iat region holds WithIssuedAt.
	/// Searching for a method by its region label will therefore not find it.
	/// </summary>
	public static class AuthDataExtensions
	{
		#region iat
			
		/// <summary>
		/// Issued-at is a DateTimeOffset on AuthData, whereas ClaimsData stores its own issued-at
		/// as a long. No conversion between the two happens in these extensions.
		/// </summary>
		public static global::LearnEnglish.Client.AuthData.Builder WithIssuedAt(this global::LearnEnglish.Client.AuthData entity, System.DateTimeOffset value) =>
			new global::LearnEnglish.Client.AuthData.Builder(entity).WithIssuedAt(value);
		public static global::LearnEnglish.Client.AuthData.Builder WithIssuedAt(this global::LearnEnglish.Client.AuthData entity, Func<System.DateTimeOffset, System.DateTimeOffset> valueSelector) =>
			new global::LearnEnglish.Client.AuthData.Builder(entity).WithIssuedAt(valueSelector);

		/// <summary>
		/// The option form defers all handling of a missing AuthData to Builder.FromOption.
		/// </summary>
		public static global::LearnEnglish.Client.AuthData.Builder WithIssuedAt(this Uno.Option<global::LearnEnglish.Client.AuthData> optionEntity, System.DateTimeOffset value) =>
			global::LearnEnglish.Client.AuthData.Builder.FromOption(optionEntity).WithIssuedAt(value);
		public static global::LearnEnglish.Client.AuthData.Builder WithIssuedAt(this Uno.Option<global::LearnEnglish.Client.AuthData> optionEntity, Func<System.DateTimeOffset, System.DateTimeOffset> valueSelector) =>
			global::LearnEnglish.Client.AuthData.Builder.FromOption(optionEntity).WithIssuedAt(valueSelector);
		#endregion
		#region access_jwt
			
		/// <summary>
		/// The access token is typed as JwtData&lt;ClaimsData&gt;, so the compiler rejects a
		/// JwtData&lt;UserData&gt; here, and the reverse holds for WithIdJwt.
		/// </summary>
		public static global::LearnEnglish.Client.AuthData.Builder WithAccessJwt(this global::LearnEnglish.Client.AuthData entity, Uno.Serialization.Json.JwtData<global::LearnEnglish.Client.ClaimsData> value) =>
			new global::LearnEnglish.Client.AuthData.Builder(entity).WithAccessJwt(value);
		/// <summary>
		/// The selector must return a JwtData&lt;ClaimsData&gt; as well. It can swap the token
		/// wholesale but cannot change the payload type.
		/// </summary>
		public static global::LearnEnglish.Client.AuthData.Builder WithAccessJwt(this global::LearnEnglish.Client.AuthData entity, Func<Uno.Serialization.Json.JwtData<global::LearnEnglish.Client.ClaimsData>, Uno.Serialization.Json.JwtData<global::LearnEnglish.Client.ClaimsData>> valueSelector) =>
			new global::LearnEnglish.Client.AuthData.Builder(entity).WithAccessJwt(valueSelector);

		public static global::LearnEnglish.Client.AuthData.Builder WithAccessJwt(this Uno.Option<global::LearnEnglish.Client.AuthData> optionEntity, Uno.Serialization.Json.JwtData<global::LearnEnglish.Client.ClaimsData> value) =>
			global::LearnEnglish.Client.AuthData.Builder.FromOption(optionEntity).WithAccessJwt(value);
		public static global::LearnEnglish.Client.AuthData.Builder WithAccessJwt(this Uno.Option<global::LearnEnglish.Client.AuthData> optionEntity, Func<Uno.Serialization.Json.JwtData<global::LearnEnglish.Client.ClaimsData>, Uno.Serialization.Json.JwtData<global::LearnEnglish.Client.ClaimsData>> valueSelector) =>
			global::LearnEnglish.Client.AuthData.Builder.FromOption(optionEntity).WithAccessJwt(valueSelector);
		#endregion
		#region id_jwt
			
		/// <summary>
		/// The id token is typed as JwtData&lt;UserData&gt;. This keeps it distinct at compile time
		/// from the access token, even though both are JwtData.
		/// </summary>
		public static global::LearnEnglish.Client.AuthData.Builder WithIdJwt(this global::LearnEnglish.Client.AuthData entity, Uno.Serialization.Json.JwtData<global::LearnEnglish.Client.UserData> value) =>
			new global::LearnEnglish.Client.AuthData.Builder(entity).WithIdJwt(value);
		public static global::LearnEnglish.Client.AuthData.Builder WithIdJwt(this global::LearnEnglish.Client.AuthData entity, Func<Uno.Serialization.Json.JwtData<global::LearnEnglish.Client.UserData>, Uno.Serialization.Json.JwtData<global::LearnEnglish.Client.UserData>> valueSelector) =>
			new global::LearnEnglish.Client.AuthData.Builder(entity).WithIdJwt(valueSelector);

		public static global::LearnEnglish.Client.AuthData.Builder WithIdJwt(this Uno.Option<global::LearnEnglish.Client.AuthData> optionEntity, Uno.Serialization.Json.JwtData<global::LearnEnglish.Client.UserData> value) =>
			global::LearnEnglish.Client.AuthData.Builder.FromOption(optionEntity).WithIdJwt(value);
		public static global::LearnEnglish.Client.AuthData.Builder WithIdJwt(this Uno.Option<global::LearnEnglish.Client.AuthData> optionEntity, Func<Uno.Serialization.Json.JwtData<global::LearnEnglish.Client.UserData>, Uno.Serialization.Json.JwtData<global::LearnEnglish.Client.UserData>> valueSelector) =>
			global::LearnEnglish.Client.AuthData.Builder.FromOption(optionEntity).WithIdJwt(valueSelector);
		#endregion
		#region refresh_token
			
		/// <summary>
		/// The refresh token is a plain string, unlike the two JWT properties, and is forwarded
		/// without inspection.
		/// </summary>
		public static global::LearnEnglish.Client.AuthData.Builder WithRefreshToken(this global::LearnEnglish.Client.AuthData entity, string value) =>
			new global::LearnEnglish.Client.AuthData.Builder(entity).WithRefreshToken(value);
		public static global::LearnEnglish.Client.AuthData.Builder WithRefreshToken(this global::LearnEnglish.Client.AuthData entity, Func<string, string> valueSelector) =>
			new global::LearnEnglish.Client.AuthData.Builder(entity).WithRefreshToken(valueSelector);

		public static global::LearnEnglish.Client.AuthData.Builder WithRefreshToken(this Uno.Option<global::LearnEnglish.Client.AuthData> optionEntity, string value) =>
			global::LearnEnglish.Client.AuthData.Builder.FromOption(optionEntity).WithRefreshToken(value);
		public static global::LearnEnglish.Client.AuthData.Builder WithRefreshToken(this Uno.Option<global::LearnEnglish.Client.AuthData> optionEntity, Func<string, string> valueSelector) =>
			global::LearnEnglish.Client.AuthData.Builder.FromOption(optionEntity).WithRefreshToken(valueSelector);
		#endregion
		#region expires_in
			
		/// <summary>
		/// ExpiresIn is an int and is forwarded as given. Nothing here checks for zero or negative
		/// values.
		/// </summary>
		public static global::LearnEnglish.Client.AuthData.Builder WithExpiresIn(this global::LearnEnglish.Client.AuthData entity, int value) =>
			new global::LearnEnglish.Client.AuthData.Builder(entity).WithExpiresIn(value);
		/// <summary>
		/// With a selector such as s =&gt; s - 60, a value of 3600 becomes 3540. C# arithmetic is
		/// unchecked by default, so overflow near int.MinValue wraps instead of throwing.
		/// </summary>
		public static global::LearnEnglish.Client.AuthData.Builder WithExpiresIn(this global::LearnEnglish.Client.AuthData entity, Func<int, int> valueSelector) =>
			new global::LearnEnglish.Client.AuthData.Builder(entity).WithExpiresIn(valueSelector);

		public static global::LearnEnglish.Client.AuthData.Builder WithExpiresIn(this Uno.Option<global::LearnEnglish.Client.AuthData> optionEntity, int value) =>
			global::LearnEnglish.Client.AuthData.Builder.FromOption(optionEntity).WithExpiresIn(value);
		public static global::LearnEnglish.Client.AuthData.Builder WithExpiresIn(this Uno.Option<global::LearnEnglish.Client.AuthData> optionEntity, Func<int, int> valueSelector) =>
			global::LearnEnglish.Client.AuthData.Builder.FromOption(optionEntity).WithExpiresIn(valueSelector);
		#endregion
	}
}
