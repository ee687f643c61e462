/*
 * Turns CountryData to and from JSON. Reading is delegated to the serializer of
 * CountryData.Builder, and the returned builder is frozen with ToImmutable. Writing produces an
 * object holding only Id, which is left out when null, or a JSON null when the entity itself is
 * null. A single lazily created instance is shared through Instance.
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
	public sealed class LearnEnglishClient_CountryData_StaticJsonSerializer : IStaticSerializer<global::LearnEnglish.Client.CountryData>, IStaticSerializer
	{
		private static IStaticSerializer<global::LearnEnglish.Client.CountryData> _instance;

		private LearnEnglishClient_CountryData_StaticJsonSerializer()
		{
		}

		/// <summary>
		/// Built on first access and cached in _instance; the private constructor leaves this
		/// property as the only source of instances.
		/// </summary>
		public static IStaticSerializer<global::LearnEnglish.Client.CountryData> Instance => _instance ?? (_instance = new global::Umbrella.Modules.Serialization.LearnEnglishClient_CountryData_StaticJsonSerializer());

		private static IStaticSerializer<global::LearnEnglish.Client.CountryData.Builder> _builder => Umbrella.Modules.Serialization.LearnEnglishClient_CountryData_Builder_StaticJsonSerializer.Instance;

		object IStaticSerializer.Deserialize(global::Uno.Serialization.Json.JsonReader reader, char firstChar, out global::System.Nullable<char> overChar)
			=> Deserialize(reader, firstChar, out overChar);

		public global::LearnEnglish.Client.CountryData Deserialize(global::Uno.Serialization.Json.JsonReader reader, char firstChar, out global::System.Nullable<char> overChar)
		{
			// A null builder from the builder serializer yields null here instead of a call on it.
			return ((global::Uno.IImmutableBuilder<global::LearnEnglish.Client.CountryData>)_builder.Deserialize(reader, firstChar, out overChar))?.ToImmutable();
		}

		void IStaticSerializer.Serialize(global::Uno.Serialization.Json.JsonWriter writer, object value)
			=> Serialize(writer, value as global::LearnEnglish.Client.CountryData);

		public void Serialize(global::Uno.Serialization.Json.JsonWriter writer, global::LearnEnglish.Client.CountryData entity)
		{
			if ((entity) == null)
			{
				writer.WriteNullValue();
			}
			else
			{
				using (var objectWriter = writer.OpenObject())
				{
					var __value_Id = entity.Id;

					// A null Id omits the key, so the output is {} rather than an object with an
					// Id of null.
					if (__value_Id != null)
					{
						objectWriter.WritePropertyName("Id");
						writer.WriteStringValue(__value_Id);
					}
				}
			}
		}
	}
}
