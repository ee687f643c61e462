/*
 * Turns ApiInfoData to and from JSON. Reading hands the input to the serializer of
 * ApiInfoData.Builder and freezes the builder it returns with ToImmutable, so a null result stays
 * null. Writing emits an object whose string properties Name, Environment and Version appear only
 * when they are not null, followed by the Capabilities map as a nested object. One instance is
 * created lazily through Instance and reused after that.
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
	public sealed class LearnEnglishClient_ApiInfoData_StaticJsonSerializer : IStaticSerializer<global::LearnEnglish.Client.ApiInfoData>, IStaticSerializer
	{
		private static IStaticSerializer<global::LearnEnglish.Client.ApiInfoData> _instance;

		private LearnEnglishClient_ApiInfoData_StaticJsonSerializer()
		{
		}

		/// <summary>
		/// Created on first access and kept in the static field. The constructor is private, so
		/// this property is the only way to get an instance.
		/// </summary>
		public static IStaticSerializer<global::LearnEnglish.Client.ApiInfoData> Instance => _instance ?? (_instance = new global::Umbrella.Modules.Serialization.LearnEnglishClient_ApiInfoData_StaticJsonSerializer());

		private static IStaticSerializer<global::LearnEnglish.Client.ApiInfoData.Builder> _builder => Umbrella.Modules.Serialization.LearnEnglishClient_ApiInfoData_Builder_StaticJsonSerializer.Instance;

		object IStaticSerializer.Deserialize(global::Uno.Serialization.Json.JsonReader reader, char firstChar, out global::System.Nullable<char> overChar)
			=> Deserialize(reader, firstChar, out overChar);

		public global::LearnEnglish.Client.ApiInfoData Deserialize(global::Uno.Serialization.Json.JsonReader reader, char firstChar, out global::System.Nullable<char> overChar)
		{
			// The builder serializer returns its result typed as its builder. The cast reaches
			// ToImmutable, and the null-conditional call turns a null builder into a null
			// ApiInfoData instead of calling on it.
			return ((global::Uno.IImmutableBuilder<global::LearnEnglish.Client.ApiInfoData>)_builder.Deserialize(reader, firstChar, out overChar))?.ToImmutable();
		}

		void IStaticSerializer.Serialize(global::Uno.Serialization.Json.JsonWriter writer, object value)
			=> Serialize(writer, value as global::LearnEnglish.Client.ApiInfoData);

		public void Serialize(global::Uno.Serialization.Json.JsonWriter writer, global::LearnEnglish.Client.ApiInfoData entity)
		{
			if ((entity) == null)
			{
				writer.WriteNullValue();
			}
			else
			{
				using (var objectWriter = writer.OpenObject())
				{
					var __value_Name = entity.Name;

					// A null Name leaves out the key entirely rather than writing a null value;
					// Environment and Version below follow the same rule.
					if (__value_Name != null)
					{
						objectWriter.WritePropertyName("Name");
						writer.WriteStringValue(__value_Name);
					}
					var __value_Environment = entity.Environment;

					if (__value_Environment != null)
					{
						objectWriter.WritePropertyName("Environment");
						writer.WriteStringValue(__value_Environment);
					}
					var __value_Version = entity.Version;

					if (__value_Version != null)
					{
						objectWriter.WritePropertyName("Version");
						writer.WriteStringValue(__value_Version);
					}
					var __value_Capabilities = entity.Capabilities;

					if (__value_Capabilities != null)
					{
						objectWriter.WritePropertyName("Capabilities");
						// Capabilities is written by hand as a JSON object. Each key becomes a
						// property name and each value is passed to writer.Write, with a comma
						// before every entry after the first. Two entries a and b give
						// {"a":…,"b":…}, and an empty map gives {}.
						writer.Write('{');
						using (var enumerator = __value_Capabilities.GetEnumerator())
						{

							if (enumerator.MoveNext())
							{
								writer.WritePropertyName(enumerator.Current.Key);
								writer.Write(enumerator.Current.Value);
								while (enumerator.MoveNext())
								{
									writer.Write(',');
									writer.WritePropertyName(enumerator.Current.Key);
									writer.Write(enumerator.Current.Value);
								}
							}
						}
						writer.Write('}');
					}
				}
			}
		}
	}
}
