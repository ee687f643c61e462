using System.CodeDom.Compiler;

using Uno.Serialization.Json;
using LearnEnglish.Client;

namespace Umbrella.Modules.Serialization
{
    [GeneratedCode("StaticSerializerGenerator", "0.0.0.0")]
    public sealed class LearnEnglishClient_ServerErrorData_StaticJsonSerializer : IStaticSerializer<ServerErrorData>
    {
        private static IStaticSerializer<ServerErrorData> _instance;
        
        private LearnEnglishClient_ServerErrorData_StaticJsonSerializer() { }
        
        public static IStaticSerializer<ServerErrorData> Instance
        {
            get
            {
                return _instance ?? (_instance = new LearnEnglishClient_ServerErrorData_StaticJsonSerializer());
            }
        }
        
        private static IStaticSerializer<ServerErrorData.Builder> _builder
        {
            get
            {
                return LearnEnglishClient_ServerErrorData_Builder_StaticJsonSerializer.Instance;
            }
        }
        
		object IStaticSerializer.Deserialize(Uno.Serialization.Json.JsonReader reader, char firstChar, out char? overChar)
		{
            return Deserialize(reader, firstChar, out overChar);
		}
        
        public ServerErrorData Deserialize(Uno.Serialization.Json.JsonReader reader, char firstChar, out char? overChar)
        {
            return ((Uno.IImmutableBuilder<ServerErrorData>)_builder.Deserialize(reader, firstChar, out overChar))?.ToImmutable();
        }
        
        void IStaticSerializer.Serialize(Uno.Serialization.Json.JsonWriter writer, object value)
        {
            Serialize(writer, value as ServerErrorData);
        }

        public void Serialize(Uno.Serialization.Json.JsonWriter writer, ServerErrorData entity)
        {
			if (entity == null)
			{
				writer.WriteNullValue();
				return;
			}

            using (var objWriter = writer.OpenObject())
            {
				if (entity.Error != null)
				{
                    objWriter.WritePropertyName("error");
					writer.WriteStringValue(entity.Error);
				}
				if (entity.Description != null)
				{
                    objWriter.WritePropertyName("error_description");
					writer.WriteStringValue(entity.Description);
				}
				if (entity.Code != null)
				{
                    objWriter.WritePropertyName("code");
					writer.WriteStringValue(entity.Code);
				}
				if (entity.Message != null)
				{
                    objWriter.WritePropertyName("message");
					writer.WriteStringValue(entity.Message);
				}
				if (entity.Target != null)
				{
                    objWriter.WritePropertyName("target");
					writer.WriteStringValue(entity.Target);
				}
				if (entity.Details != null)
				{
                    objWriter.WritePropertyName("details");
					writer.Write('[');
					using (var enumerator = entity.Details.GetEnumerator())
					{
						if (enumerator.MoveNext())
						{
							writer.WriteStringValue(enumerator.Current);
							
							while (enumerator.MoveNext())
							{
								writer.Write(',');
								writer.WriteStringValue(enumerator.Current);
							}
						}
					}
					writer.Write(']');
				}
            }
        }
    }
}
