using Uno.Serialization.Json;
using Umbrella.Modules.Serialization;

namespace Umbrella.Modules.Serialization {
	[System.CodeDom.Compiler.GeneratedCodeAttribute("StaticSerializerGenerator", "0.0.0.0")]
	public sealed class LearnEnglishClient_CreditsData_StaticJsonSerializer : Uno.Serialization.Json.IStaticSerializer<LearnEnglish.Client.CreditsData>, Uno.Serialization.Json.IStaticSerializer {
		private static Uno.Serialization.Json.IStaticSerializer<LearnEnglish.Client.CreditsData> _instance;

		private LearnEnglishClient_CreditsData_StaticJsonSerializer() {
		}

		public static Uno.Serialization.Json.IStaticSerializer<LearnEnglish.Client.CreditsData> Instance => _instance ?? (_instance = new LearnEnglishClient_CreditsData_StaticJsonSerializer());

		private static Uno.Serialization.Json.IStaticSerializer<LearnEnglish.Client.CreditsData.Builder> _builder => LearnEnglishClient_CreditsData_Builder_StaticJsonSerializer.Instance;

		object Uno.Serialization.Json.IStaticSerializer.Deserialize(Uno.Serialization.Json.JsonReader reader, char firstChar, out char? overChar) => Deserialize(reader, firstChar, out overChar);
		
		public LearnEnglish.Client.CreditsData Deserialize(Uno.Serialization.Json.JsonReader reader, char firstChar, out char? overChar)
		{
			var temp = _builder.Deserialize(reader, firstChar, out overChar);
			return ((Uno.IImmutableBuilder<LearnEnglish.Client.CreditsData>)temp)?.ToImmutable();
		}
		
		void Uno.Serialization.Json.IStaticSerializer.Serialize(Uno.Serialization.Json.JsonWriter writer, object value) => Serialize(writer, value as LearnEnglish.Client.CreditsData);
		
		public void Serialize(Uno.Serialization.Json.JsonWriter writer, LearnEnglish.Client.CreditsData entity)
		{
			if (entity == null)
			{
				writer.WriteNullValue();
				return;
			}

			using (var objectWriter = writer.OpenObject())
			{
				if (entity.Id is { } entityId)
				{
					objectWriter.WritePropertyName("Id");
					writer.WriteStringValue(entityId);
				}
				objectWriter.WritePropertyName("Version");
				writer.Write(entity.Version);
				if (entity.Title is { } entityTitle)
				{
					objectWriter.WritePropertyName("Title");
					writer.WriteStringValue(entityTitle);
				}
				if (entity.Level is { } entityLevel)
				{
					objectWriter.WritePropertyName("Level");
					writer.WriteStringValue(entityLevel);
				}
				if (entity.Speakers is { } entitySpeakers)
				{
					objectWriter.WritePropertyName("Speakers");
					writer.Write('[');
					using (var enumerator = entitySpeakers.GetEnumerator())
					{
						if (enumerator.MoveNext())
						{
							var current0 = enumerator.Current;
							if (current0 == null)
							{
								writer.WriteNullValue();
							}
							else
							{
								LearnEnglishClient_SpeakerData_StaticJsonSerializer.Instance.Serialize(writer, current0);
							}
							while (enumerator.MoveNext())
							{
								writer.Write(',');
								var current = enumerator.Current;
								if (current == null)
								{
									writer.WriteNullValue();
								}
								else
								{
									LearnEnglishClient_SpeakerData_StaticJsonSerializer.Instance.Serialize(writer, current);
								}
							}
						}
					}
					writer.Write(']');
				}
				if (entity.CreditsHtml is { } entityCreditsHtml)
				{
					objectWriter.WritePropertyName("CreditsHtml");
					writer.WriteStringValue(entityCreditsHtml);
				}
			}
		}
	}
}
