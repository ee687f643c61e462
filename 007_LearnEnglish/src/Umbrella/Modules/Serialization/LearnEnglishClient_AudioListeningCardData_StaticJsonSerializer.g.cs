using LearnEnglish.Client;
using Uno.Serialization.Json;
using Uno;
using Uno.Extensions;
using System;
using System.CodeDom.Compiler;

namespace Umbrella.Modules.Serialization
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("StaticSerializerGenerator", "0.0.0.0")]
    public sealed class LearnEnglishClient_AudioListeningCardData_StaticJsonSerializer : Uno.Serialization.Json.IStaticSerializer<LearnEnglish.Client.AudioListeningCardData>
    {
        private static Uno.Serialization.Json.IStaticSerializer<LearnEnglish.Client.AudioListeningCardData> _instance;

        LearnEnglishClient_AudioListeningCardData_StaticJsonSerializer()
        {
        }

        public static Uno.Serialization.Json.IStaticSerializer<LearnEnglish.Client.AudioListeningCardData> Instance => _instance ?? (_instance = new LearnEnglishClient_AudioListeningCardData_StaticJsonSerializer());

        private static Uno.Serialization.Json.IStaticSerializer<LearnEnglish.Client.AudioListeningCardData.Builder> _builder => LearnEnglishClient_AudioListeningCardData_Builder_StaticJsonSerializer.Instance;

        object Uno.Serialization.Json.IStaticSerializer.Deserialize(Uno.Serialization.Json.JsonReader reader, char firstChar, out char? overChar) => Deserialize(reader, firstChar, out overChar);

        public LearnEnglish.Client.AudioListeningCardData Deserialize(Uno.Serialization.Json.JsonReader reader, char firstChar, out char? overChar)
        {
            return ((Uno.IImmutableBuilder<LearnEnglish.Client.AudioListeningCardData>)_builder.Deserialize(reader, firstChar, out overChar))?.ToImmutable();
        }

        void Uno.Serialization.Json.IStaticSerializer.Serialize(Uno.Serialization.Json.JsonWriter writer, object value) => Serialize(writer, value as LearnEnglish.Client.AudioListeningCardData);

        public void Serialize(Uno.Serialization.Json.JsonWriter writer, LearnEnglish.Client.AudioListeningCardData entity)
        {
            if (entity == null)
            {
                writer.WriteNullValue();
                return;
            }

            using (var objectWriter = writer.OpenObject())
            {
                var propValue_AudioAssetId = entity.AudioAssetId;
                if (propValue_AudioAssetId != null)
                {
                    objectWriter.WritePropertyName("AudioAssetId");
                    writer.WriteStringValue(propValue_AudioAssetId);
                }

                var propValue_TranscriptHtml = entity.TranscriptHtml;
                if (propValue_TranscriptHtml != null)
                {
                    objectWriter.WritePropertyName("TranscriptHtml");
                    writer.WriteStringValue(propValue_TranscriptHtml);
                }

                var propValue_AudioTitle = entity.AudioTitle;
                if (propValue_AudioTitle != null)
                {
                    objectWriter.WritePropertyName("AudioTitle");
                    writer.WriteStringValue(propValue_AudioTitle);
                }

                var propValue_AnalyticsTitle = entity.AnalyticsTitle;
                if (propValue_AnalyticsTitle != null)
                {
                    objectWriter.WritePropertyName("AnalyticsTitle");
                    writer.WriteStringValue(propValue_AnalyticsTitle);
                }

                var propValue_Id = entity.Id;
                if (propValue_Id != null)
                {
                    objectWriter.WritePropertyName("Id");
                    writer.WriteStringValue(propValue_Id);
                }

                objectWriter.WritePropertyName("Version");
                writer.Write(entity.Version);
            }
        }
    }
}
