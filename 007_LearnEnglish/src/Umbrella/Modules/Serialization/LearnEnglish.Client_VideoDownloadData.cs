using Uno.Serialization.Json;
using Umbrella.Modules.Serialization;

namespace Umbrella.Modules.Serialization {
	[System.CodeDom.Compiler.GeneratedCodeAttribute("StaticSerializerGenerator", "0.0.0.0")]
	public sealed class LearnEnglishClient_VideoDownloadData_StaticJsonSerializer : Uno.Serialization.Json.IStaticSerializer<LearnEnglish.Client.VideoDownloadData>, Uno.Serialization.Json.IStaticSerializer {
		private static Uno.Serialization.Json.IStaticSerializer<LearnEnglish.Client.VideoDownloadData> _instance;

		private LearnEnglishClient_VideoDownloadData_StaticJsonSerializer() {
		}

		public static Uno.Serialization.Json.IStaticSerializer<LearnEnglish.Client.VideoDownloadData> Instance => _instance ?? (_instance = new LearnEnglishClient_VideoDownloadData_StaticJsonSerializer());

		private static Uno.Serialization.Json.IStaticSerializer<LearnEnglish.Client.VideoDownloadData.Builder> _builder => LearnEnglishClient_VideoDownloadData_Builder_StaticJsonSerializer.Instance;

		object Uno.Serialization.Json.IStaticSerializer.Deserialize(Uno.Serialization.Json.JsonReader reader, char firstChar, out char? overChar) => Deserialize(reader, firstChar, out overChar);
		
		public LearnEnglish.Client.VideoDownloadData Deserialize(Uno.Serialization.Json.JsonReader reader, char firstChar, out char? overChar)
		{
			var temp = _builder.Deserialize(reader, firstChar, out overChar);
			return ((Uno.IImmutableBuilder<LearnEnglish.Client.VideoDownloadData>)temp)?.ToImmutable();
		}
		
		void Uno.Serialization.Json.IStaticSerializer.Serialize(Uno.Serialization.Json.JsonWriter writer, object value) => Serialize(writer, value as LearnEnglish.Client.VideoDownloadData);
		
		public void Serialize(Uno.Serialization.Json.JsonWriter writer, LearnEnglish.Client.VideoDownloadData entity)
		{
			if (entity == null)
			{
				writer.WriteNullValue();
				return;
			}

			using (var objectWriter = writer.OpenObject())
			{
				if (entity.DownloadUrl is { } entityDownloadUrl)
				{
					objectWriter.WritePropertyName("DownloadUrl");
					writer.WriteStringValue(entityDownloadUrl);
				}
				objectWriter.WritePropertyName("Size");
				writer.Write(entity.Size);
				if (entity.MimeType is { } entityMimeType)
				{
					objectWriter.WritePropertyName("MimeType");
					writer.WriteStringValue(entityMimeType);
				}
				if (entity.Offsets is { } entityOffsets)
				{
					objectWriter.WritePropertyName("Offsets");
					LearnEnglishClient_VideoOffsetsData_StaticJsonSerializer.Instance.Serialize(writer, entityOffsets);
				}
			}
		}
	}
}
