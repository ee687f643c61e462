namespace Umbrella.Modules.Serialization
{
	[System.CodeDom.Compiler.GeneratedCodeAttribute("StaticSerializerGenerator", "0.0.0.0")]
	public sealed class LearnEnglishClient_ViewingPointData_Builder_StaticJsonSerializer : Uno.Serialization.Json.StaticJsonSerializerBase<LearnEnglish.Client.ViewingPointData.Builder>
	{
		private static Uno.Serialization.Json.IStaticSerializer<LearnEnglish.Client.ViewingPointData.Builder> _instance;
		private static readonly System.Collections.Generic.Dictionary<string, int> _propertyMap;
		public LearnEnglishClient_ViewingPointData_Builder_StaticJsonSerializer() : base(false)
		{
		}
		public static Uno.Serialization.Json.IStaticSerializer<LearnEnglish.Client.ViewingPointData.Builder> Instance
		{
			get
			{
				return _instance ?? (_instance = new LearnEnglishClient_ViewingPointData_Builder_StaticJsonSerializer());
			}
		}
		protected override void ReadProperty(LearnEnglish.Client.ViewingPointData.Builder entity, string propertyName, global::Uno.Serialization.Json.JsonReader reader, out System.Nullable<char> overChar)
		{
			switch (Uno.Extensions.DictionaryExtensions.UnoGetValueOrDefault(_propertyMap, propertyName, -1))
			{
			case 0:
				ReadTypeValue(entity, reader, out overChar);
				return;
			case 1:
				ReadCaptionAnchorValue(entity, reader, out overChar);
				return;
			case 2:
				ReadContentHtmlValue(entity, reader, out overChar);
				return;
			case 3:
				ReadPreContextValue(entity, reader, out overChar);
				return;
			case 4:
				ReadPostContextValue(entity, reader, out overChar);
				return;
			default:
				reader.SkipItem(out overChar);
				return;
			}
		}

		private void ReadTypeValue(LearnEnglish.Client.ViewingPointData.Builder entity, global::Uno.Serialization.Json.JsonReader reader, out System.Nullable<char> overChar)
		{
			entity.Type = reader.ReadString(reader.ReadNonWhiteSpaceChar(), out overChar);
		}

		private void ReadCaptionAnchorValue(LearnEnglish.Client.ViewingPointData.Builder entity, global::Uno.Serialization.Json.JsonReader reader, out System.Nullable<char> overChar)
		{
			entity.CaptionAnchor = reader.ReadString(reader.ReadNonWhiteSpaceChar(), out overChar);
		}

		private void ReadContentHtmlValue(LearnEnglish.Client.ViewingPointData.Builder entity, global::Uno.Serialization.Json.JsonReader reader, out System.Nullable<char> overChar)
		{
			entity.ContentHtml = reader.ReadString(reader.ReadNonWhiteSpaceChar(), out overChar);
		}

		private void ReadPreContextValue(LearnEnglish.Client.ViewingPointData.Builder entity, global::Uno.Serialization.Json.JsonReader reader, out System.Nullable<char> overChar)
		{
			entity.PreContext = reader.ReadString(reader.ReadNonWhiteSpaceChar(), out overChar);
		}

		private void ReadPostContextValue(LearnEnglish.Client.ViewingPointData.Builder entity, global::Uno.Serialization.Json.JsonReader reader, out System.Nullable<char> overChar)
		{
			entity.PostContext = reader.ReadString(reader.ReadNonWhiteSpaceChar(), out overChar);
		}
		protected override void SerializeCore(global::Uno.Serialization.Json.JsonWriter writer, LearnEnglish.Client.ViewingPointData.Builder entity)
		{
			if (entity == null)
			{
				writer.WriteNullValue();
				return;
			}
			using (var closer = writer.OpenObject())
			{
				var value0 = entity.Type;
				if (value0 != null)
				{
					closer.WritePropertyName("Type");
					writer.WriteStringValue(value0);
				}
				var value1 = entity.CaptionAnchor;
				if (value1 != null)
				{
					closer.WritePropertyName("CaptionAnchor");
					writer.WriteStringValue(value1);
				}
				var value2 = entity.ContentHtml;
				if (value2 != null)
				{
					closer.WritePropertyName("ContentHtml");
					writer.WriteStringValue(value2);
				}
				var value3 = entity.PreContext;
				if (value3 != null)
				{
					closer.WritePropertyName("PreContext");
					writer.WriteStringValue(value3);
				}
				var value4 = entity.PostContext;
				if (value4 != null)
				{
					closer.WritePropertyName("PostContext");
					writer.WriteStringValue(value4);
				}
			}
		}
		static LearnEnglishClient_ViewingPointData_Builder_StaticJsonSerializer()
		{
			_instance = null;
			_propertyMap = new System.Collections.Generic.Dictionary<string, int>(5, System.StringComparer.OrdinalIgnoreCase)
			{
				{"TYPE", 0},
				{"CAPTIONANCHOR", 1},
				{"CONTENTHTML", 2},
				{"PRECONTEXT", 3},
				{"POSTCONTEXT", 4},
			};
		}
	}
}
