namespace Umbrella.Modules.Serialization
{
	[System.CodeDom.Compiler.GeneratedCodeAttribute("StaticSerializerGenerator", "0.0.0.0")]
	public sealed class LearnEnglishClient_LessonProgressionData_Builder_StaticJsonSerializer : Uno.Serialization.Json.StaticJsonSerializerBase<LearnEnglish.Client.LessonProgressionData.Builder>
	{
		private static Uno.Serialization.Json.IStaticSerializer<LearnEnglish.Client.LessonProgressionData.Builder> _instance;
		private static readonly System.Collections.Generic.Dictionary<string, int> _propertyMap;
		public LearnEnglishClient_LessonProgressionData_Builder_StaticJsonSerializer() : base(false)
		{
		}
		public static Uno.Serialization.Json.IStaticSerializer<LearnEnglish.Client.LessonProgressionData.Builder> Instance
		{
			get
			{
				return _instance ?? (_instance = new LearnEnglishClient_LessonProgressionData_Builder_StaticJsonSerializer());
			}
		}
		protected override void ReadProperty(LearnEnglish.Client.LessonProgressionData.Builder entity, string propertyName, global::Uno.Serialization.Json.JsonReader reader, out System.Nullable<char> overChar)
		{
			switch (Uno.Extensions.DictionaryExtensions.UnoGetValueOrDefault(_propertyMap, propertyName, -1))
			{
			case 0:
				ReadProgressionTypeValue(entity, reader, out overChar);
				return;
			case 1:
				ReadIdValue(entity, reader, out overChar);
				return;
			case 2:
				ReadVersionValue(entity, reader, out overChar);
				return;
			default:
				reader.SkipItem(out overChar);
				return;
			}
		}

		private void ReadProgressionTypeValue(LearnEnglish.Client.LessonProgressionData.Builder entity, global::Uno.Serialization.Json.JsonReader reader, out System.Nullable<char> overChar)
		{
			entity.ProgressionType = reader.ReadString(reader.ReadNonWhiteSpaceChar(), out overChar);
		}

		private void ReadIdValue(LearnEnglish.Client.LessonProgressionData.Builder entity, global::Uno.Serialization.Json.JsonReader reader, out System.Nullable<char> overChar)
		{
			entity.Id = reader.ReadString(reader.ReadNonWhiteSpaceChar(), out overChar);
		}

		private void ReadVersionValue(LearnEnglish.Client.LessonProgressionData.Builder entity, global::Uno.Serialization.Json.JsonReader reader, out System.Nullable<char> overChar)
		{
			entity.Version = reader.ReadString(reader.ReadNonWhiteSpaceChar(), out overChar);
		}
		protected override void SerializeCore(global::Uno.Serialization.Json.JsonWriter writer, LearnEnglish.Client.LessonProgressionData.Builder entity)
		{
			if (entity == null)
			{
				writer.WriteNullValue();
				return;
			}
			using (var closer = writer.OpenObject())
			{
				var value0 = entity.ProgressionType;
				if (value0 != null)
				{
					closer.WritePropertyName("type");
					writer.WriteStringValue(value0);
				}
				var value1 = entity.Id;
				if (value1 != null)
				{
					closer.WritePropertyName("Id");
					writer.WriteStringValue(value1);
				}
				var value2 = entity.Version;
				if (value2 != null)
				{
					closer.WritePropertyName("Version");
					writer.WriteStringValue(value2);
				}
			}
		}
		static LearnEnglishClient_LessonProgressionData_Builder_StaticJsonSerializer()
		{
			_instance = null;
			_propertyMap = new System.Collections.Generic.Dictionary<string, int>(3, System.StringComparer.OrdinalIgnoreCase)
			{
				{"TYPE", 0},
				{"ID", 1},
				{"VERSION", 2},
			};
		}
	}
}
