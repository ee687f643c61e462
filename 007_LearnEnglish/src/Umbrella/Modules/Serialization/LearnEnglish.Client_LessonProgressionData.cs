using Uno.Serialization.Json;
using Umbrella.Modules.Serialization;

namespace Umbrella.Modules.Serialization {
	[System.CodeDom.Compiler.GeneratedCodeAttribute("StaticSerializerGenerator", "0.0.0.0")]
	public sealed class LearnEnglishClient_LessonProgressionData_StaticJsonSerializer : Uno.Serialization.Json.IStaticSerializer<LearnEnglish.Client.LessonProgressionData>, Uno.Serialization.Json.IStaticSerializer {
		private static Uno.Serialization.Json.IStaticSerializer<LearnEnglish.Client.LessonProgressionData> _instance;

		private LearnEnglishClient_LessonProgressionData_StaticJsonSerializer() {
		}

		public static Uno.Serialization.Json.IStaticSerializer<LearnEnglish.Client.LessonProgressionData> Instance => _instance ?? (_instance = new LearnEnglishClient_LessonProgressionData_StaticJsonSerializer());

		private static Uno.Serialization.Json.IStaticSerializer<LearnEnglish.Client.LessonProgressionData.Builder> _builder => LearnEnglishClient_LessonProgressionData_Builder_StaticJsonSerializer.Instance;

		object Uno.Serialization.Json.IStaticSerializer.Deserialize(Uno.Serialization.Json.JsonReader reader, char firstChar, out char? overChar) => Deserialize(reader, firstChar, out overChar);
		
		public LearnEnglish.Client.LessonProgressionData Deserialize(Uno.Serialization.Json.JsonReader reader, char firstChar, out char? overChar)
		{
			var temp = _builder.Deserialize(reader, firstChar, out overChar);
			return ((Uno.IImmutableBuilder<LearnEnglish.Client.LessonProgressionData>)temp)?.ToImmutable();
		}
		
		void Uno.Serialization.Json.IStaticSerializer.Serialize(Uno.Serialization.Json.JsonWriter writer, object value) => Serialize(writer, value as LearnEnglish.Client.LessonProgressionData);
		
		public void Serialize(Uno.Serialization.Json.JsonWriter writer, LearnEnglish.Client.LessonProgressionData entity)
		{
			if (entity == null)
			{
				writer.WriteNullValue();
				return;
			}

			using (var objectWriter = writer.OpenObject())
			{
				if (entity.ProgressionType is { } entityProgressionType)
				{
					objectWriter.WritePropertyName("type");
					writer.WriteStringValue(entityProgressionType);
				}
				if (entity.Id is { } entityId)
				{
					objectWriter.WritePropertyName("Id");
					writer.WriteStringValue(entityId);
				}
				if (entity.Version is { } entityVersion)
				{
					objectWriter.WritePropertyName("Version");
					writer.WriteStringValue(entityVersion);
				}
			}
		}
	}
}
