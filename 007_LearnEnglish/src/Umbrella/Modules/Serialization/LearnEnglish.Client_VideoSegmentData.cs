using Uno.Serialization.Json;
using Umbrella.Modules.Serialization;

namespace Umbrella.Modules.Serialization {
	[System.CodeDom.Compiler.GeneratedCodeAttribute("StaticSerializerGenerator", "0.0.0.0")]
	public sealed class LearnEnglishClient_VideoSegmentData_StaticJsonSerializer : Uno.Serialization.Json.IStaticSerializer<LearnEnglish.Client.VideoSegmentData>, Uno.Serialization.Json.IStaticSerializer {
		private static Uno.Serialization.Json.IStaticSerializer<LearnEnglish.Client.VideoSegmentData> _instance;

		private LearnEnglishClient_VideoSegmentData_StaticJsonSerializer() {
		}

		public static Uno.Serialization.Json.IStaticSerializer<LearnEnglish.Client.VideoSegmentData> Instance => _instance ?? (_instance = new LearnEnglishClient_VideoSegmentData_StaticJsonSerializer());

		private static Uno.Serialization.Json.IStaticSerializer<LearnEnglish.Client.VideoSegmentData.Builder> _builder => LearnEnglishClient_VideoSegmentData_Builder_StaticJsonSerializer.Instance;

		object Uno.Serialization.Json.IStaticSerializer.Deserialize(Uno.Serialization.Json.JsonReader reader, char firstChar, out char? overChar) => Deserialize(reader, firstChar, out overChar);
		
		public LearnEnglish.Client.VideoSegmentData Deserialize(Uno.Serialization.Json.JsonReader reader, char firstChar, out char? overChar)
		{
			var temp = _builder.Deserialize(reader, firstChar, out overChar);
			return ((Uno.IImmutableBuilder<LearnEnglish.Client.VideoSegmentData>)temp)?.ToImmutable();
		}
		
		void Uno.Serialization.Json.IStaticSerializer.Serialize(Uno.Serialization.Json.JsonWriter writer, object value) => Serialize(writer, value as LearnEnglish.Client.VideoSegmentData);
		
		public void Serialize(Uno.Serialization.Json.JsonWriter writer, LearnEnglish.Client.VideoSegmentData entity)
		{
			if (entity == null)
			{
				writer.WriteNullValue();
				return;
			}

			using (var objectWriter = writer.OpenObject())
			{
				objectWriter.WritePropertyName("Start");
				writer.Write(entity.Start);
				objectWriter.WritePropertyName("End");
				writer.Write(entity.End);
			}
		}
	}
}
