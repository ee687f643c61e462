using System.CodeDom.Compiler;

using Uno.Serialization.Json;
using LearnEnglish.Client;

namespace Umbrella.Modules.Serialization
{
    [GeneratedCode("StaticSerializerGenerator", "0.0.0.0")]
    public sealed class LearnEnglishClient_UserData_StaticJsonSerializer : IStaticSerializer<UserData>
    {
        private static IStaticSerializer<UserData> _instance;
        
        private LearnEnglishClient_UserData_StaticJsonSerializer() { }
        
        public static IStaticSerializer<UserData> Instance
        {
            get
            {
                return _instance ?? (_instance = new LearnEnglishClient_UserData_StaticJsonSerializer());
            }
        }
        
        private static IStaticSerializer<UserData.Builder> _builder
        {
            get
            {
                return LearnEnglishClient_UserData_Builder_StaticJsonSerializer.Instance;
            }
        }
        
		object IStaticSerializer.Deserialize(Uno.Serialization.Json.JsonReader reader, char firstChar, out char? overChar)
		{
            return Deserialize(reader, firstChar, out overChar);
		}
        
        public UserData Deserialize(Uno.Serialization.Json.JsonReader reader, char firstChar, out char? overChar)
        {
            return ((Uno.IImmutableBuilder<UserData>)_builder.Deserialize(reader, firstChar, out overChar))?.ToImmutable();
        }
        
        void IStaticSerializer.Serialize(Uno.Serialization.Json.JsonWriter writer, object value)
        {
            Serialize(writer, value as UserData);
        }

        public void Serialize(Uno.Serialization.Json.JsonWriter writer, UserData entity)
        {
			if (entity == null)
			{
				writer.WriteNullValue();
				return;
			}

            using (var objWriter = writer.OpenObject())
            {
				if (entity.Email != null)
				{
                    objWriter.WritePropertyName("Email");
					writer.WriteStringValue(entity.Email);
				}
				if (entity.Firstname != null)
				{
                    objWriter.WritePropertyName("Firstname");
					writer.WriteStringValue(entity.Firstname);
				}
				if (entity.Lastname != null)
				{
                    objWriter.WritePropertyName("Lastname");
					writer.WriteStringValue(entity.Lastname);
				}
				if (entity.InstitutionId != null)
				{
                    objWriter.WritePropertyName("InstitutionId");
					writer.WriteStringValue(entity.InstitutionId);
				}
				if (entity.Location != null)
				{
                    objWriter.WritePropertyName("Location");
                    LearnEnglishClient_UserLocationData_StaticJsonSerializer.Instance.Serialize(writer, entity.Location);
				}
				if (entity.ExpirationDate != null)
				{
                    objWriter.WritePropertyName("ExpirationDate");
					writer.WriteStringValue(entity.ExpirationDate.Value.ToString(System.Globalization.CultureInfo.InvariantCulture));
				}
				if (entity.UserType != null)
				{
                    objWriter.WritePropertyName("UserType");
					writer.WriteStringValue(entity.UserType);
				}
				if (entity.AccountDuration != null)
				{
                    objWriter.WritePropertyName("duration");
					writer.Write(entity.AccountDuration.Value);
				}
            }
        }
    }
}
