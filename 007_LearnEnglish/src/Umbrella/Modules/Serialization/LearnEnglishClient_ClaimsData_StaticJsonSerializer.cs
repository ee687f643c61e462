using System.CodeDom.Compiler;

using Uno.Serialization.Json;
using LearnEnglish.Client;

namespace Umbrella.Modules.Serialization
{
    [GeneratedCode("StaticSerializerGenerator", "0.0.0.0")]
    public sealed class LearnEnglishClient_ClaimsData_StaticJsonSerializer : IStaticSerializer<ClaimsData>
    {
        private static IStaticSerializer<ClaimsData> _instance;
        
        private LearnEnglishClient_ClaimsData_StaticJsonSerializer() { }
        
        public static IStaticSerializer<ClaimsData> Instance
        {
            get
            {
                return _instance ?? (_instance = new LearnEnglishClient_ClaimsData_StaticJsonSerializer());
            }
        }
        
        private static IStaticSerializer<ClaimsData.Builder> _builder
        {
            get
            {
                return LearnEnglishClient_ClaimsData_Builder_StaticJsonSerializer.Instance;
            }
        }
        
		object IStaticSerializer.Deserialize(Uno.Serialization.Json.JsonReader reader, char firstChar, out char? overChar)
		{
            return Deserialize(reader, firstChar, out overChar);
		}
        
        public ClaimsData Deserialize(Uno.Serialization.Json.JsonReader reader, char firstChar, out char? overChar)
        {
            return ((Uno.IImmutableBuilder<ClaimsData>)_builder.Deserialize(reader, firstChar, out overChar))?.ToImmutable();
        }
        
        void IStaticSerializer.Serialize(Uno.Serialization.Json.JsonWriter writer, object value)
        {
            Serialize(writer, value as ClaimsData);
        }

        public void Serialize(Uno.Serialization.Json.JsonWriter writer, ClaimsData entity)
        {
			if (entity == null)
			{
				writer.WriteNullValue();
				return;
			}

            using (var objWriter = writer.OpenObject())
            {
				if (entity.UserId != null)
				{
                    objWriter.WritePropertyName("sub");
					writer.WriteStringValue(entity.UserId);
				}
                objWriter.WritePropertyName("iat");
				writer.Write(entity.IssuedAt);
                objWriter.WritePropertyName("exp");
				writer.Write(entity.Expire);
            }
        }
    }
}
