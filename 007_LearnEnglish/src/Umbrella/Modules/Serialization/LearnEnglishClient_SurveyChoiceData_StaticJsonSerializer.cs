using System.CodeDom.Compiler;

using Uno.Serialization.Json;
using LearnEnglish.Client;

namespace Umbrella.Modules.Serialization
{
    [GeneratedCode("StaticSerializerGenerator", "0.0.0.0")]
    public sealed class LearnEnglishClient_SurveyChoiceData_StaticJsonSerializer : IStaticSerializer<SurveyChoiceData>
    {
        private static IStaticSerializer<SurveyChoiceData> _instance;
        
        private LearnEnglishClient_SurveyChoiceData_StaticJsonSerializer() { }
        
        public static IStaticSerializer<SurveyChoiceData> Instance
        {
            get
            {
                return _instance ?? (_instance = new LearnEnglishClient_SurveyChoiceData_StaticJsonSerializer());
            }
        }
        
        private static IStaticSerializer<SurveyChoiceData.Builder> _builder
        {
            get
            {
                return LearnEnglishClient_SurveyChoiceData_Builder_StaticJsonSerializer.Instance;
            }
        }
        
		object IStaticSerializer.Deserialize(Uno.Serialization.Json.JsonReader reader, char firstChar, out char? overChar)
		{
            return Deserialize(reader, firstChar, out overChar);
		}
        
        public SurveyChoiceData Deserialize(Uno.Serialization.Json.JsonReader reader, char firstChar, out char? overChar)
        {
            return ((Uno.IImmutableBuilder<SurveyChoiceData>)_builder.Deserialize(reader, firstChar, out overChar))?.ToImmutable();
        }
        
        void IStaticSerializer.Serialize(Uno.Serialization.Json.JsonWriter writer, object value)
        {
            Serialize(writer, value as SurveyChoiceData);
        }

        public void Serialize(Uno.Serialization.Json.JsonWriter writer, SurveyChoiceData entity)
        {
			if (entity == null)
			{
				writer.WriteNullValue();
				return;
			}

            using (var objWriter = writer.OpenObject())
            {
				if (entity.Id != null)
				{
                    objWriter.WritePropertyName("Id");
					writer.WriteStringValue(entity.Id);
				}
                objWriter.WritePropertyName("Version");
				writer.Write(entity.Version);
				if (entity.Value != null)
				{
                    objWriter.WritePropertyName("Value");
					writer.WriteStringValue(entity.Value);
				}
				if (entity.Label != null)
				{
                    objWriter.WritePropertyName("Label");
					writer.WriteStringValue(entity.Label);
				}
            }
        }
    }
}
