using System.CodeDom.Compiler;

using Uno.Serialization.Json;
using LearnEnglish.Client;

namespace Umbrella.Modules.Serialization
{
    [GeneratedCode("StaticSerializerGenerator", "0.0.0.0")]
    public sealed class LearnEnglishClient_SavedProfileData_StaticJsonSerializer : IStaticSerializer<SavedProfileData>
    {
        private static IStaticSerializer<SavedProfileData> _instance;
        
        private LearnEnglishClient_SavedProfileData_StaticJsonSerializer() { }
        
        public static IStaticSerializer<SavedProfileData> Instance
        {
            get
            {
                return _instance ?? (_instance = new LearnEnglishClient_SavedProfileData_StaticJsonSerializer());
            }
        }
        
        private static IStaticSerializer<SavedProfileData.Builder> _builder
        {
            get
            {
                return LearnEnglishClient_SavedProfileData_Builder_StaticJsonSerializer.Instance;
            }
        }
        
		object IStaticSerializer.Deserialize(Uno.Serialization.Json.JsonReader reader, char firstChar, out char? overChar)
		{
            return Deserialize(reader, firstChar, out overChar);
		}
        
        public SavedProfileData Deserialize(Uno.Serialization.Json.JsonReader reader, char firstChar, out char? overChar)
        {
            return ((Uno.IImmutableBuilder<SavedProfileData>)_builder.Deserialize(reader, firstChar, out overChar))?.ToImmutable();
        }
        
        void IStaticSerializer.Serialize(Uno.Serialization.Json.JsonWriter writer, object value)
        {
            Serialize(writer, value as SavedProfileData);
        }

        public void Serialize(Uno.Serialization.Json.JsonWriter writer, SavedProfileData entity)
        {
			if (entity == null)
			{
				writer.WriteNullValue();
				return;
			}

            using (var objWriter = writer.OpenObject())
            {
				objWriter.WritePropertyName("Timestamp");
				writer.WriteStringValue(entity.Timestamp.ToString(System.Globalization.CultureInfo.InvariantCulture));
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
