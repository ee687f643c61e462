using System.CodeDom.Compiler;

using Uno.Serialization.Json;
using LearnEnglish.Client;

namespace Umbrella.Modules.Serialization
{
    [GeneratedCode("StaticSerializerGenerator", "0.0.0.0")]
    public sealed class LearnEnglishClient_AuthData_StaticJsonSerializer : IStaticSerializer<AuthData>
    {
        private static IStaticSerializer<AuthData> _instance;
        
        private LearnEnglishClient_AuthData_StaticJsonSerializer() { }
        
        public static IStaticSerializer<AuthData> Instance
        {
            get
            {
                return _instance ?? (_instance = new LearnEnglishClient_AuthData_StaticJsonSerializer());
            }
        }
        
        private static IStaticSerializer<AuthData.Builder> _builder
        {
            get
            {
                return LearnEnglishClient_AuthData_Builder_StaticJsonSerializer.Instance;
            }
        }
        
		object IStaticSerializer.Deserialize(Uno.Serialization.Json.JsonReader reader, char firstChar, out char? overChar)
		{
            return Deserialize(reader, firstChar, out overChar);
		}
        
        public AuthData Deserialize(Uno.Serialization.Json.JsonReader reader, char firstChar, out char? overChar)
        {
            return ((Uno.IImmutableBuilder<AuthData>)_builder.Deserialize(reader, firstChar, out overChar))?.ToImmutable();
        }
        
        void IStaticSerializer.Serialize(Uno.Serialization.Json.JsonWriter writer, object value)
        {
            Serialize(writer, value as AuthData);
        }

        public void Serialize(Uno.Serialization.Json.JsonWriter writer, AuthData entity)
        {
			if (entity == null)
			{
				writer.WriteNullValue();
				return;
			}

            using (var objWriter = writer.OpenObject())
            {
				objWriter.WritePropertyName("IssuedAt");
				writer.WriteStringValue(entity.IssuedAt.ToString(System.Globalization.CultureInfo.InvariantCulture));
				if (entity.AccessToken != null)
				{
                    objWriter.WritePropertyName("AccessToken");
					writer.WriteStringValue(entity.AccessToken);
				}
				if (entity.Claims != null)
				{
                    objWriter.WritePropertyName("Claims");
                    LearnEnglishClient_ClaimsData_StaticJsonSerializer.Instance.Serialize(writer, entity.Claims);
				}
				if (entity.UserInfo != null)
				{
                    objWriter.WritePropertyName("UserInfo");
                    LearnEnglishClient_UserData_StaticJsonSerializer.Instance.Serialize(writer, entity.UserInfo);
				}
				objWriter.WritePropertyName("ExpireDate");
				writer.WriteStringValue(entity.ExpireDate.ToString(System.Globalization.CultureInfo.InvariantCulture));
				if (entity.AccessJwt != null)
				{
                    objWriter.WritePropertyName("access_token");
                    JwtDataDeserializerOfLearnEnglishClient_ClaimsData_CustomSerializer.Instance.Serialize(writer, entity.AccessJwt);
				}
				if (entity.IdJwt != null)
				{
                    objWriter.WritePropertyName("id_token");
                    JwtDataDeserializerOfLearnEnglishClient_UserData_CustomSerializer.Instance.Serialize(writer, entity.IdJwt);
				}
				if (entity.RefreshToken != null)
				{
                    objWriter.WritePropertyName("refresh_token");
					writer.WriteStringValue(entity.RefreshToken);
				}
                objWriter.WritePropertyName("expires_in");
				writer.Write(entity.ExpiresIn);
            }
        }
    }
}
