namespace Umbrella.Modules.Serialization
{
	[System.CodeDom.Compiler.GeneratedCodeAttribute("StaticSerializerGenerator", "0.0.0.0")]
	public sealed class LearnEnglishClient_CreditsData_Builder_StaticJsonSerializer : Uno.Serialization.Json.StaticJsonSerializerBase<LearnEnglish.Client.CreditsData.Builder>
	{
		private static Uno.Serialization.Json.IStaticSerializer<LearnEnglish.Client.CreditsData.Builder> _instance;
		private static readonly System.Collections.Generic.Dictionary<string, int> _propertyMap;
		public LearnEnglishClient_CreditsData_Builder_StaticJsonSerializer() : base(false)
		{
		}
		public static Uno.Serialization.Json.IStaticSerializer<LearnEnglish.Client.CreditsData.Builder> Instance
		{
			get
			{
				return _instance ?? (_instance = new LearnEnglishClient_CreditsData_Builder_StaticJsonSerializer());
			}
		}
		protected override void ReadProperty(LearnEnglish.Client.CreditsData.Builder entity, string propertyName, global::Uno.Serialization.Json.JsonReader reader, out System.Nullable<char> overChar)
		{
			switch (Uno.Extensions.DictionaryExtensions.UnoGetValueOrDefault(_propertyMap, propertyName, -1))
			{
			case 0:
				ReadIdValue(entity, reader, out overChar);
				return;
			case 1:
				ReadVersionValue(entity, reader, out overChar);
				return;
			case 2:
				ReadTitleValue(entity, reader, out overChar);
				return;
			case 3:
				ReadLevelValue(entity, reader, out overChar);
				return;
			case 4:
				ReadSpeakersValue(entity, reader, out overChar);
				return;
			case 5:
				ReadCreditsHtmlValue(entity, reader, out overChar);
				return;
			default:
				reader.SkipItem(out overChar);
				return;
			}
		}

		private void ReadIdValue(LearnEnglish.Client.CreditsData.Builder entity, global::Uno.Serialization.Json.JsonReader reader, out System.Nullable<char> overChar)
		{
			entity.Id = reader.ReadString(reader.ReadNonWhiteSpaceChar(), out overChar);
		}

		private void ReadVersionValue(LearnEnglish.Client.CreditsData.Builder entity, global::Uno.Serialization.Json.JsonReader reader, out System.Nullable<char> overChar)
		{
			entity.Version = reader.ReadInteger(reader.ReadNonWhiteSpaceChar(), out overChar);
		}

		private void ReadTitleValue(LearnEnglish.Client.CreditsData.Builder entity, global::Uno.Serialization.Json.JsonReader reader, out System.Nullable<char> overChar)
		{
			entity.Title = reader.ReadString(reader.ReadNonWhiteSpaceChar(), out overChar);
		}

		private void ReadLevelValue(LearnEnglish.Client.CreditsData.Builder entity, global::Uno.Serialization.Json.JsonReader reader, out System.Nullable<char> overChar)
		{
			entity.Level = reader.ReadString(reader.ReadNonWhiteSpaceChar(), out overChar);
		}

		private void ReadSpeakersValue(LearnEnglish.Client.CreditsData.Builder entity, global::Uno.Serialization.Json.JsonReader reader, out System.Nullable<char> overChar)
		{
			var collectionType = reader.OpenCollection(reader.ReadNonWhiteSpaceChar(), out overChar);
			if (collectionType == global::Uno.Serialization.Json.JsonReaderExtension.CollectionType.Single)
			{
				var builder = System.Collections.Immutable.ImmutableList.CreateBuilder<LearnEnglish.Client.SpeakerData>();
				LearnEnglish.Client.SpeakerData object0 = null;
				object0 = LearnEnglishClient_SpeakerData_StaticJsonSerializer.Instance.Deserialize(reader, overChar.Value, out overChar);
				builder.Add(object0);
				entity.Speakers = builder.ToImmutable();
				return;
			}
			else if (collectionType == global::Uno.Serialization.Json.JsonReaderExtension.CollectionType.Array)
			{
				var builder = System.Collections.Immutable.ImmutableList.CreateBuilder<LearnEnglish.Client.SpeakerData>();
				LearnEnglish.Client.SpeakerData object1 = null;
				while (reader.MoveToNextCollectionItem(ref overChar))
				{
					object1 = LearnEnglishClient_SpeakerData_StaticJsonSerializer.Instance.Deserialize(reader, overChar ?? reader.ReadNonWhiteSpaceChar(), out overChar);
					builder.Add(object1);
				}
				entity.Speakers = builder.ToImmutable();
			}
		}

		private void ReadCreditsHtmlValue(LearnEnglish.Client.CreditsData.Builder entity, global::Uno.Serialization.Json.JsonReader reader, out System.Nullable<char> overChar)
		{
			entity.CreditsHtml = reader.ReadString(reader.ReadNonWhiteSpaceChar(), out overChar);
		}
		protected override void SerializeCore(global::Uno.Serialization.Json.JsonWriter writer, LearnEnglish.Client.CreditsData.Builder entity)
		{
			if (entity == null)
			{
				writer.WriteNullValue();
				return;
			}
			using (var closer = writer.OpenObject())
			{
				var value0 = entity.Id;
				if (value0 != null)
				{
					closer.WritePropertyName("Id");
					writer.WriteStringValue(value0);
				}
				closer.WritePropertyName("Version");
				writer.Write(entity.Version);
				var value1 = entity.Title;
				if (value1 != null)
				{
					closer.WritePropertyName("Title");
					writer.WriteStringValue(value1);
				}
				var value2 = entity.Level;
				if (value2 != null)
				{
					closer.WritePropertyName("Level");
					writer.WriteStringValue(value2);
				}
				var collection0 = entity.Speakers;
				if (collection0 != null)
				{
					closer.WritePropertyName("Speakers");
					writer.Write('[');
					var enumerator = collection0.GetEnumerator();
					if (enumerator.MoveNext())
					{
						LearnEnglish.Client.SpeakerData value = enumerator.Current;
						if (value == null)
						{
							writer.WriteNullValue();
						}
						else
						{
							LearnEnglishClient_SpeakerData_StaticJsonSerializer.Instance.Serialize(writer, value);
						}
						while (enumerator.MoveNext())
						{
							writer.Write(',');
							LearnEnglish.Client.SpeakerData nextValue = enumerator.Current;
							if (nextValue == null)
							{
								writer.WriteNullValue();
							}
							else
							{
								LearnEnglishClient_SpeakerData_StaticJsonSerializer.Instance.Serialize(writer, nextValue);
							}
						}
					}
					writer.Write(']');
				}
				var value3 = entity.CreditsHtml;
				if (value3 != null)
				{
					closer.WritePropertyName("CreditsHtml");
					writer.WriteStringValue(value3);
				}
			}
		}
		static LearnEnglishClient_CreditsData_Builder_StaticJsonSerializer()
		{
			_instance = null;
			_propertyMap = new System.Collections.Generic.Dictionary<string, int>(6, System.StringComparer.OrdinalIgnoreCase)
			{
				{"ID", 0},
				{"VERSION", 1},
				{"TITLE", 2},
				{"LEVEL", 3},
				{"SPEAKERS", 4},
				{"CREDITSHTML", 5},
			};
		}
	}
}
