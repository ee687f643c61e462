using Uno.Serialization.Json;
using Umbrella.Modules.Serialization;

namespace Umbrella.Modules.Serialization {
	[System.CodeDom.Compiler.GeneratedCodeAttribute("StaticSerializerGenerator", "0.0.0.0")]
	public sealed class LearnEnglishClient_ViewingPointData_StaticJsonSerializer : Uno.Serialization.Json.IStaticSerializer<LearnEnglish.Client.ViewingPointData>, Uno.Serialization.Json.IStaticSerializer {
		private static Uno.Serialization.Json.IStaticSerializer<LearnEnglish.Client.ViewingPointData> _instance;

		private LearnEnglishClient_ViewingPointData_StaticJsonSerializer() {
		}

		public static Uno.Serialization.Json.IStaticSerializer<LearnEnglish.Client.ViewingPointData> Instance => _instance ?? (_instance = new LearnEnglishClient_ViewingPointData_StaticJsonSerializer());

		private static Uno.Serialization.Json.IStaticSerializer<LearnEnglish.Client.ViewingPointData.Builder> _builder => LearnEnglishClient_ViewingPointData_Builder_StaticJsonSerializer.Instance;

		object Uno.Serialization.Json.IStaticSerializer.Deserialize(Uno.Serialization.Json.JsonReader reader, char firstChar, out char? overChar) => Deserialize(reader, firstChar, out overChar);
		
		public LearnEnglish.Client.ViewingPointData Deserialize(Uno.Serialization.Json.JsonReader reader, char firstChar, out char? overChar)
		{
			var temp = _builder.Deserialize(reader, firstChar, out overChar);
			return ((Uno.IImmutableBuilder<LearnEnglish.Client.ViewingPointData>)temp)?.ToImmutable();
		}
		
		void Uno.Serialization.Json.IStaticSerializer.Serialize(Uno.Serialization.Json.JsonWriter writer, object value) => Serialize(writer, value as LearnEnglish.Client.ViewingPointData);
		
		public void Serialize(Uno.Serialization.Json.JsonWriter writer, LearnEnglish.Client.ViewingPointData entity)
		{
			if (entity == null)
			{
				writer.WriteNullValue();
				return;
			}

			using (var objectWriter = writer.OpenObject())
			{
				if (entity.Type is { } entityType)
				{
					objectWriter.WritePropertyName("Type");
					writer.WriteStringValue(entityType);
				}
				if (entity.CaptionAnchor is { } entityCaptionAnchor)
				{
					objectWriter.WritePropertyName("CaptionAnchor");
					writer.WriteStringValue(entityCaptionAnchor);
				}
				if (entity.ContentHtml is { } entityContentHtml)
				{
					objectWriter.WritePropertyName("ContentHtml");
					writer.WriteStringValue(entityContentHtml);
				}
				if (entity.PreContext is { } entityPreContext)
				{
					objectWriter.WritePropertyName("PreContext");
					writer.WriteStringValue(entityPreContext);
				}
				if (entity.PostContext is { } entityPostContext)
				{
					objectWriter.WritePropertyName("PostContext");
					writer.WriteStringValue(entityPostContext);
				}
			}
		}
	}
}
