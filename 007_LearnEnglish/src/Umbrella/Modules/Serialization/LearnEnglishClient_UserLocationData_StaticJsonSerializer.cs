using System.CodeDom.Compiler;

using Uno.Serialization.Json;
using LearnEnglish.Client;

namespace Umbrella.Modules.Serialization
{
    [GeneratedCode("StaticSerializerGenerator", "0.0.0.0")]
    public sealed class LearnEnglishClient_UserLocationData_StaticJsonSerializer : IStaticSerializer<UserLocationData>
    {
        private static IStaticSerializer<UserLocationData> _instance;
        
        private LearnEnglishClient_UserLocationData_StaticJsonSerializer() { }
        
        public static IStaticSerializer<UserLocationData> Instance
        {
            get
            {
                return _instance ?? (_instance = new LearnEnglishClient_UserLocationData_StaticJsonSerializer());
            }
        }
        
        private static IStaticSerializer<UserLocationData.Builder> _builder
        {
            get
            {
                return LearnEnglishClient_UserLocationData_Builder_StaticJsonSerializer.Instance;
            }
        }
        
		object IStaticSerializer.Deserialize(Uno.Serialization.Json.JsonReader reader, char firstChar, out char? overChar)
		{
            return Deserialize(reader, firstChar, out overChar);
		}
        
        public UserLocationData Deserialize(Uno.Serialization.Json.JsonReader reader, char firstChar, out char? overChar)
        {
            return ((Uno.IImmutableBuilder<UserLocationData>)_builder.Deserialize(reader, firstChar, out overChar))?.ToImmutable();
        }
        
        void IStaticSerializer.Serialize(Uno.Serialization.Json.JsonWriter writer, object value)
        {
            Serialize(writer, value as UserLocationData);
        }

        public void Serialize(Uno.Serialization.Json.JsonWriter writer, UserLocationData entity)
        {
			if (entity == null)
			{
				writer.WriteNullValue();
				return;
			}

            using (var objWriter = writer.OpenObject())
            {
				if (entity.City != null)
				{
                    objWriter.WritePropertyName("City");
					writer.WriteStringValue(entity.City);
				}
				if (entity.Country != null)
				{
                    objWriter.WritePropertyName("Country");
					writer.WriteStringValue(entity.Country);
				}
				if (entity.Region != null)
				{
                    objWriter.WritePropertyName("Region");
					writer.WriteStringValue(entity.Region);
				}
            }
        }
    }
}
