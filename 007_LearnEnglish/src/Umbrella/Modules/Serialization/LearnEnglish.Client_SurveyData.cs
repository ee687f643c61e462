using Uno.Serialization.Json;
using Umbrella.Modules.Serialization;

namespace Umbrella.Modules.Serialization {
	[System.CodeDom.Compiler.GeneratedCodeAttribute("StaticSerializerGenerator", "0.0.0.0")]
	public sealed class LearnEnglishClient_SurveyData_StaticJsonSerializer : Uno.Serialization.Json.IStaticSerializer<LearnEnglish.Client.SurveyData>, Uno.Serialization.Json.IStaticSerializer {
		private static Uno.Serialization.Json.IStaticSerializer<LearnEnglish.Client.SurveyData> _instance;

		private LearnEnglishClient_SurveyData_StaticJsonSerializer() {
		}

		public static Uno.Serialization.Json.IStaticSerializer<LearnEnglish.Client.SurveyData> Instance => _instance ?? (_instance = new LearnEnglishClient_SurveyData_StaticJsonSerializer());

		private static Uno.Serialization.Json.IStaticSerializer<LearnEnglish.Client.SurveyData.Builder> _builder => LearnEnglishClient_SurveyData_Builder_StaticJsonSerializer.Instance;

		object Uno.Serialization.Json.IStaticSerializer.Deserialize(Uno.Serialization.Json.JsonReader reader, char firstChar, out char? overChar) => Deserialize(reader, firstChar, out overChar);
		
		public LearnEnglish.Client.SurveyData Deserialize(Uno.Serialization.Json.JsonReader reader, char firstChar, out char? overChar)
		{
			var temp = _builder.Deserialize(reader, firstChar, out overChar);
			return ((Uno.IImmutableBuilder<LearnEnglish.Client.SurveyData>)temp)?.ToImmutable();
		}
		
		void Uno.Serialization.Json.IStaticSerializer.Serialize(Uno.Serialization.Json.JsonWriter writer, object value) => Serialize(writer, value as LearnEnglish.Client.SurveyData);
		
		public void Serialize(Uno.Serialization.Json.JsonWriter writer, LearnEnglish.Client.SurveyData entity)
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
				if (entity.Question is { } entityQuestion)
				{
					objectWriter.WritePropertyName("Question");
					writer.WriteStringValue(entityQuestion);
				}
				objectWriter.WritePropertyName("CompletionPercentage");
				writer.Write(entity.CompletionPercentage);
				if (entity.Choices is { } entityChoices)
				{
					objectWriter.WritePropertyName("Choices");
					writer.Write('[');
					using (var enumerator = entityChoices.GetEnumerator())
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
								LearnEnglishClient_SurveyChoiceData_StaticJsonSerializer.Instance.Serialize(writer, current0);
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
									LearnEnglishClient_SurveyChoiceData_StaticJsonSerializer.Instance.Serialize(writer, current);
								}
							}
						}
					}
					writer.Write(']');
				}
			}
		}
	}
}
