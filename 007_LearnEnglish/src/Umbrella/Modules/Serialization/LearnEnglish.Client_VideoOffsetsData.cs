using Uno.Serialization.Json;
using Umbrella.Modules.Serialization;

namespace Umbrella.Modules.Serialization {
	[System.CodeDom.Compiler.GeneratedCodeAttribute("StaticSerializerGenerator", "0.0.0.0")]
	public sealed class LearnEnglishClient_VideoOffsetsData_StaticJsonSerializer : Uno.Serialization.Json.IStaticSerializer<LearnEnglish.Client.VideoOffsetsData>, Uno.Serialization.Json.IStaticSerializer {
		private static Uno.Serialization.Json.IStaticSerializer<LearnEnglish.Client.VideoOffsetsData> _instance;

		private LearnEnglishClient_VideoOffsetsData_StaticJsonSerializer() {
		}

		public static Uno.Serialization.Json.IStaticSerializer<LearnEnglish.Client.VideoOffsetsData> Instance => _instance ?? (_instance = new LearnEnglishClient_VideoOffsetsData_StaticJsonSerializer());

		private static Uno.Serialization.Json.IStaticSerializer<LearnEnglish.Client.VideoOffsetsData.Builder> _builder => LearnEnglishClient_VideoOffsetsData_Builder_StaticJsonSerializer.Instance;

		object Uno.Serialization.Json.IStaticSerializer.Deserialize(Uno.Serialization.Json.JsonReader reader, char firstChar, out char? overChar) => Deserialize(reader, firstChar, out overChar);
		
		public LearnEnglish.Client.VideoOffsetsData Deserialize(Uno.Serialization.Json.JsonReader reader, char firstChar, out char? overChar)
		{
			var temp = _builder.Deserialize(reader, firstChar, out overChar);
			return ((Uno.IImmutableBuilder<LearnEnglish.Client.VideoOffsetsData>)temp)?.ToImmutable();
		}
		
		void Uno.Serialization.Json.IStaticSerializer.Serialize(Uno.Serialization.Json.JsonWriter writer, object value) => Serialize(writer, value as LearnEnglish.Client.VideoOffsetsData);
		
		public void Serialize(Uno.Serialization.Json.JsonWriter writer, LearnEnglish.Client.VideoOffsetsData entity)
		{
			if (entity == null)
			{
				writer.WriteNullValue();
				return;
			}

			using (var objectWriter = writer.OpenObject())
			{
				objectWriter.WritePropertyName("FromStart");
				writer.Write(entity.FromStart);
				objectWriter.WritePropertyName("Transcript");
				writer.Write(entity.Transcript);
			}
		}
	}
}
