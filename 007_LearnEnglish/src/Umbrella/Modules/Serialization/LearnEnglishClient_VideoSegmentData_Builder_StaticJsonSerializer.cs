namespace Umbrella.Modules.Serialization
{
	[System.CodeDom.Compiler.GeneratedCodeAttribute("StaticSerializerGenerator", "0.0.0.0")]
	public sealed class LearnEnglishClient_VideoSegmentData_Builder_StaticJsonSerializer : Uno.Serialization.Json.StaticJsonSerializerBase<LearnEnglish.Client.VideoSegmentData.Builder>
	{
		private static Uno.Serialization.Json.IStaticSerializer<LearnEnglish.Client.VideoSegmentData.Builder> _instance;
		private static readonly System.Collections.Generic.Dictionary<string, int> _propertyMap;
		public LearnEnglishClient_VideoSegmentData_Builder_StaticJsonSerializer() : base(false)
		{
		}
		public static Uno.Serialization.Json.IStaticSerializer<LearnEnglish.Client.VideoSegmentData.Builder> Instance
		{
			get
			{
				return _instance ?? (_instance = new LearnEnglishClient_VideoSegmentData_Builder_StaticJsonSerializer());
			}
		}
		protected override void ReadProperty(LearnEnglish.Client.VideoSegmentData.Builder entity, string propertyName, global::Uno.Serialization.Json.JsonReader reader, out System.Nullable<char> overChar)
		{
			switch (Uno.Extensions.DictionaryExtensions.UnoGetValueOrDefault(_propertyMap, propertyName, -1))
			{
			case 0:
				ReadStartValue(entity, reader, out overChar);
				return;
			case 1:
				ReadEndValue(entity, reader, out overChar);
				return;
			default:
				reader.SkipItem(out overChar);
				return;
			}
		}

		private void ReadStartValue(LearnEnglish.Client.VideoSegmentData.Builder entity, global::Uno.Serialization.Json.JsonReader reader, out System.Nullable<char> overChar)
		{
			entity.Start = reader.ReadInteger(reader.ReadNonWhiteSpaceChar(), out overChar);
		}

		private void ReadEndValue(LearnEnglish.Client.VideoSegmentData.Builder entity, global::Uno.Serialization.Json.JsonReader reader, out System.Nullable<char> overChar)
		{
			entity.End = reader.ReadInteger(reader.ReadNonWhiteSpaceChar(), out overChar);
		}
		protected override void SerializeCore(global::Uno.Serialization.Json.JsonWriter writer, LearnEnglish.Client.VideoSegmentData.Builder entity)
		{
			if (entity == null)
			{
				writer.WriteNullValue();
				return;
			}
			using (var closer = writer.OpenObject())
			{
				closer.WritePropertyName("Start");
				writer.Write(entity.Start);
				closer.WritePropertyName("End");
				writer.Write(entity.End);
			}
		}
		static LearnEnglishClient_VideoSegmentData_Builder_StaticJsonSerializer()
		{
			_instance = null;
			_propertyMap = new System.Collections.Generic.Dictionary<string, int>(2, System.StringComparer.OrdinalIgnoreCase)
			{
				{"START", 0},
				{"END", 1},
			};
		}
	}
}
