/*
 * Turns EmailData to and from JSON, with a single property. Deserialization goes through the
 * EmailData.Builder serializer and then ToImmutable on the result. Serialization writes an object
 * whose only key is the lowercase "email", present only when Email is not null. Instance hands out
 * one lazily created serializer.
 */
using LearnEnglish.Client;
using System;
using System.Collections.Immutable;
using Uno;
using Uno.Extensions;
using Uno.Foundation;
using Uno.Logging;
using Uno.Serialization.Json;

namespace Umbrella.Modules.Serialization
{
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("StaticSerializerGenerator", "0.0.0.0")]
	public sealed class LearnEnglishClient_EmailData_StaticJsonSerializer : IStaticSerializer<global::LearnEnglish.Client.EmailData>, IStaticSerializer
	{
		private static IStaticSerializer<global::LearnEnglish.Client.EmailData> _instance;

		private LearnEnglishClient_EmailData_StaticJsonSerializer()
		{
		}

		public static IStaticSerializer<global::LearnEnglish.Client.EmailData> Instance => _instance ?? (_instance = new global::Umbrella.Modules.Serialization.LearnEnglishClient_EmailData_StaticJsonSerializer());

		private static IStaticSerializer<global::LearnEnglish.Client.EmailData.Builder> _builder => Umbrella.Modules.Serialization.LearnEnglishClient_EmailData_Builder_StaticJsonSerializer.Instance;

		object IStaticSerializer.Deserialize(global::Uno.Serialization.Json.JsonReader reader, char firstChar, out global::System.Nullable<char> overChar)
			=> Deserialize(reader, firstChar, out overChar);

		public global::LearnEnglish.Client.EmailData Deserialize(global::Uno.Serialization.Json.JsonReader reader, char firstChar, out global::System.Nullable<char> overChar)
		{
			// The cast exposes ToImmutable on the returned builder; a null result passes through
			// as null.
			return ((global::Uno.IImmutableBuilder<global::LearnEnglish.Client.EmailData>)_builder.Deserialize(reader, firstChar, out overChar))?.ToImmutable();
		}

		void IStaticSerializer.Serialize(global::Uno.Serialization.Json.JsonWriter writer, object value)
			=> Serialize(writer, value as global::LearnEnglish.Client.EmailData);

		public void Serialize(global::Uno.Serialization.Json.JsonWriter writer, global::LearnEnglish.Client.EmailData entity)
		{
			if ((entity) == null)
			{
				writer.WriteNullValue();
			}
			else
			{
				using (var objectWriter = writer.OpenObject())
				{
					var __value_Email = entity.Email;

					// The key is written as "email" in lower case, unlike the property name. A
					// null Email leaves the object empty, so the output is {}.
					if (__value_Email != null)
					{
						objectWriter.WritePropertyName("email");
						writer.WriteStringValue(__value_Email);
					}
				}
			}
		}
	}
}
