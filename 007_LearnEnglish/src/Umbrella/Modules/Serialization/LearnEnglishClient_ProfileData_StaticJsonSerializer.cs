using System.CodeDom.Compiler;

using Uno.Serialization.Json;
using LearnEnglish.Client;

namespace Umbrella.Modules.Serialization
{
    [GeneratedCode("StaticSerializerGenerator", "0.0.0.0")]
    public sealed class LearnEnglishClient_ProfileData_StaticJsonSerializer : IStaticSerializer<ProfileData>
    {
        private static IStaticSerializer<ProfileData> _instance;
        
        private LearnEnglishClient_ProfileData_StaticJsonSerializer() { }
        
        public static IStaticSerializer<ProfileData> Instance
        {
            get
            {
                return _instance ?? (_instance = new LearnEnglishClient_ProfileData_StaticJsonSerializer());
            }
        }
        
        private static IStaticSerializer<ProfileData.Builder> _builder
        {
            get
            {
                return LearnEnglishClient_ProfileData_Builder_StaticJsonSerializer.Instance;
            }
        }
        
		object IStaticSerializer.Deserialize(Uno.Serialization.Json.JsonReader reader, char firstChar, out char? overChar)
		{
            return Deserialize(reader, firstChar, out overChar);
		}
        
        public ProfileData Deserialize(Uno.Serialization.Json.JsonReader reader, char firstChar, out char? overChar)
        {
            return ((Uno.IImmutableBuilder<ProfileData>)_builder.Deserialize(reader, firstChar, out overChar))?.ToImmutable();
        }
        
        void IStaticSerializer.Serialize(Uno.Serialization.Json.JsonWriter writer, object value)
        {
            Serialize(writer, value as ProfileData);
        }

        public void Serialize(Uno.Serialization.Json.JsonWriter writer, ProfileData entity)
        {
			if (entity == null)
			{
				writer.WriteNullValue();
				return;
			}

            using (var objWriter = writer.OpenObject())
            {
				if (entity.Preferences != null)
				{
                    objWriter.WritePropertyName("preferences");
					writer.Write('{');
					using (var enumerator = entity.Preferences.GetEnumerator())
					{
						if (enumerator.MoveNext())
						{
							writer.WritePropertyName(enumerator.Current.Key);
							writer.WriteStringValue(enumerator.Current.Value);
							
							while (enumerator.MoveNext())
							{
								writer.Write(',');
								writer.WritePropertyName(enumerator.Current.Key);
								writer.WriteStringValue(enumerator.Current.Value);
							}
						}
					}
					writer.Write('}');
				}
				if (entity.Progress != null)
				{
                    objWriter.WritePropertyName("progress");
					writer.Write('[');
					using (var enumerator = entity.Progress.GetEnumerator())
					{
						if (enumerator.MoveNext())
						{
							if (enumerator.Current == null)
							{
							    writer.WriteNullValue();
							}
							else
							{
                                LearnEnglishBusiness_ProgressItem_StaticJsonSerializer.Instance.Serialize(writer, enumerator.Current);
							}
							
							while (enumerator.MoveNext())
							{
								writer.Write(',');
								if (enumerator.Current == null)
								{
								    writer.WriteNullValue();
								}
								else
								{
                                    LearnEnglishBusiness_ProgressItem_StaticJsonSerializer.Instance.Serialize(writer, enumerator.Current);
								}
							}
						}
					}
					writer.Write(']');
				}
            }
        }
    }
}
