// Stand-in for the Uno JSON serialization: a JSON Web Token kept as its text with its decoded payload,
// and the serializer that reads it from a JSON string (payload = the base64url JSON between the token's two dots).
using System;
using System.Text;
using System.Text.Json;

namespace Uno.Serialization.Json
{
	public sealed class JwtData<TPayload> : IEquatable<JwtData<TPayload>>
	{
		public JwtData(string token, TPayload payload)
		{
			Token = token ?? throw new ArgumentNullException(nameof(token));
			Payload = payload;
		}

		public string Token { get; }

		public TPayload Payload { get; }

		public bool Equals(JwtData<TPayload> other) => other is not null && string.Equals(Token, other.Token, StringComparison.Ordinal);

		public override bool Equals(object obj) => Equals(obj as JwtData<TPayload>);

		public override int GetHashCode() => StringComparer.Ordinal.GetHashCode(Token);

		public override string ToString() => Token;
	}

	public sealed class JwtDataDeserializer<TPayload> : ICustomTypeSerializer<JwtData<TPayload>>
	{
		public JwtData<TPayload> Read(JsonReader reader, char firstChar, out char? overChar, IStaticSerializerProvider serializers)
		{
			var token = reader.ReadString(firstChar, out overChar);
			if (token == null)
			{
				return null;
			}

			var parts = token.Split('.');
			if (parts.Length < 2)
			{
				throw new JsonException("A JSON Web Token has at least a header and a payload separated by '.'.");
			}

			var payloadJson = Encoding.UTF8.GetString(FromBase64Url(parts[1]));
			var serializer = serializers.Get<TPayload>()
				?? throw new InvalidOperationException($"No serializer is registered for {typeof(TPayload)}.");
			using (var payloadReader = new StringJsonReader(payloadJson))
			{
				var payload = (TPayload)serializer.Deserialize(payloadReader, payloadReader.ReadNonWhiteSpaceChar(), out _);
				return new JwtData<TPayload>(token, payload);
			}
		}

		/// <summary>Writes the token's text as a JSON string (null writes null).</summary>
		public void Write(JsonWriter writer, JwtData<TPayload> value, IStaticSerializerProvider serializers) => writer.WriteStringValue(value?.Token);

		private static byte[] FromBase64Url(string text)
		{
			var base64 = text.Replace('-', '+').Replace('_', '/');
			switch (base64.Length % 4)
			{
				case 2: base64 += "=="; break;
				case 3: base64 += "="; break;
			}
			return Convert.FromBase64String(base64);
		}
	}
}
