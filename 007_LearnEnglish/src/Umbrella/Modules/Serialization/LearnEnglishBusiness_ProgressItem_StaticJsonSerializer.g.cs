using LearnEnglish.Business;
using Uno.Serialization.Json;
using Uno;
using Uno.Extensions;
using System;
using System.CodeDom.Compiler;

namespace Umbrella.Modules.Serialization
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("StaticSerializerGenerator", "0.0.0.0")]
    public sealed class LearnEnglishBusiness_ProgressItem_StaticJsonSerializer : Uno.Serialization.Json.IStaticSerializer<LearnEnglish.Business.ProgressItem>
    {
        private static Uno.Serialization.Json.IStaticSerializer<LearnEnglish.Business.ProgressItem> _instance;

        LearnEnglishBusiness_ProgressItem_StaticJsonSerializer()
        {
        }

        public static Uno.Serialization.Json.IStaticSerializer<LearnEnglish.Business.ProgressItem> Instance => _instance ?? (_instance = new LearnEnglishBusiness_ProgressItem_StaticJsonSerializer());

        private static Uno.Serialization.Json.IStaticSerializer<LearnEnglish.Business.ProgressItem.Builder> _builder => LearnEnglishBusiness_ProgressItem_Builder_StaticJsonSerializer.Instance;

        object Uno.Serialization.Json.IStaticSerializer.Deserialize(Uno.Serialization.Json.JsonReader reader, char firstChar, out char? overChar) => Deserialize(reader, firstChar, out overChar);

        public LearnEnglish.Business.ProgressItem Deserialize(Uno.Serialization.Json.JsonReader reader, char firstChar, out char? overChar)
        {
            return ((Uno.IImmutableBuilder<LearnEnglish.Business.ProgressItem>)_builder.Deserialize(reader, firstChar, out overChar))?.ToImmutable();
        }

        void Uno.Serialization.Json.IStaticSerializer.Serialize(Uno.Serialization.Json.JsonWriter writer, object value) => Serialize(writer, value as LearnEnglish.Business.ProgressItem);

        public void Serialize(Uno.Serialization.Json.JsonWriter writer, LearnEnglish.Business.ProgressItem entity)
        {
            if (entity == null)
            {
                writer.WriteNullValue();
                return;
            }

            using (var objectWriter = writer.OpenObject())
            {
                var propValue_Id = entity.Id;
                if (propValue_Id != null)
                {
                    objectWriter.WritePropertyName("id");
                    writer.WriteStringValue(propValue_Id);
                }

                var propValue_LessonId = entity.LessonId;
                if (propValue_LessonId != null)
                {
                    objectWriter.WritePropertyName("lessonId");
                    writer.WriteStringValue(propValue_LessonId);
                }

                var propValue_Type = entity.Type;
                if (propValue_Type != null)
                {
                    objectWriter.WritePropertyName("type");
                    writer.WriteStringValue(propValue_Type);
                }

                var propValue_VersionAsString = entity.VersionAsString;
                if (propValue_VersionAsString != null)
                {
                    objectWriter.WritePropertyName("version");
                    writer.WriteStringValue(propValue_VersionAsString);
                }

                var propValue_Status = entity.Status;
                if (propValue_Status != null)
                {
                    objectWriter.WritePropertyName("status");
                    writer.WriteStringValue(propValue_Status);
                }

                var propValue_Value = entity.Value;
                if (propValue_Value != null)
                {
                    objectWriter.WritePropertyName("value");
                    writer.WriteStringValue(propValue_Value);
                }
            }
        }
    }
}
