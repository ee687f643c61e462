namespace Umbrella.Modules.Serialization
{
	[System.CodeDom.Compiler.GeneratedCodeAttribute("StaticSerializerGenerator", "0.0.0.0")]
	public sealed class LearnEnglishClient_SpeakerData_Builder_StaticJsonSerializer : Uno.Serialization.Json.StaticJsonSerializerBase<LearnEnglish.Client.SpeakerData.Builder>
	{
		private static Uno.Serialization.Json.IStaticSerializer<LearnEnglish.Client.SpeakerData.Builder> _instance;
		private static readonly System.Collections.Generic.Dictionary<string, int> _propertyMap;

		public LearnEnglishClient_SpeakerData_Builder_StaticJsonSerializer() : base(false)
		{
		}

		public static Uno.Serialization.Json.IStaticSerializer<LearnEnglish.Client.SpeakerData.Builder> Instance
		{
			get
			{
				return _instance ?? (_instance = new LearnEnglishClient_SpeakerData_Builder_StaticJsonSerializer());
			}
		}

		protected override void ReadProperty(LearnEnglish.Client.SpeakerData.Builder entity, string propertyName, Uno.Serialization.Json.JsonReader reader, out char? overChar)
		{
			switch (Uno.Extensions.DictionaryExtensions.UnoGetValueOrDefault(_propertyMap, propertyName, -1))
			{
				case 0:
					this.ReadFirstnameValue(entity, reader, out overChar);
					return;

				case 1:
					this.ReadLastnameValue(entity, reader, out overChar);
					return;

				case 2:
					this.ReadMiddleInitialValue(entity, reader, out overChar);
					return;

				case 3:
					this.ReadTitleValue(entity, reader, out overChar);
					return;

				default:
					reader.SkipItem(out overChar);
					return;
			}
		}

		private void ReadFirstnameValue(LearnEnglish.Client.SpeakerData.Builder entity, Uno.Serialization.Json.JsonReader reader, out char? overChar)
		{
			entity.Firstname = reader.ReadString(reader.ReadNonWhiteSpaceChar(), out overChar);
		}

		private void ReadLastnameValue(LearnEnglish.Client.SpeakerData.Builder entity, Uno.Serialization.Json.JsonReader reader, out char? overChar)
		{
			entity.Lastname = reader.ReadString(reader.ReadNonWhiteSpaceChar(), out overChar);
		}

		private void ReadMiddleInitialValue(LearnEnglish.Client.SpeakerData.Builder entity, Uno.Serialization.Json.JsonReader reader, out char? overChar)
		{
			entity.MiddleInitial = reader.ReadString(reader.ReadNonWhiteSpaceChar(), out overChar);
		}

		private void ReadTitleValue(LearnEnglish.Client.SpeakerData.Builder entity, Uno.Serialization.Json.JsonReader reader, out char? overChar)
		{
			entity.Title = reader.ReadString(reader.ReadNonWhiteSpaceChar(), out overChar);
		}

		protected override void SerializeCore(Uno.Serialization.Json.JsonWriter writer, LearnEnglish.Client.SpeakerData.Builder entity)
		{
			if (entity == null)
			{
				writer.WriteNullValue();
				return;
			}

			using (var jsonObject = writer.OpenObject())
			{
				var firstnameValue = entity.Firstname;
				if (firstnameValue != null)
				{
					jsonObject.WritePropertyName("Firstname");
					writer.WriteStringValue(firstnameValue);
				}

				var lastnameValue = entity.Lastname;
				if (lastnameValue != null)
				{
					jsonObject.WritePropertyName("Lastname");
					writer.WriteStringValue(lastnameValue);
				}

				var middleInitialValue = entity.MiddleInitial;
				if (middleInitialValue != null)
				{
					jsonObject.WritePropertyName("MiddleInitial");
					writer.WriteStringValue(middleInitialValue);
				}

				var titleValue = entity.Title;
				if (titleValue != null)
				{
					jsonObject.WritePropertyName("Title");
					writer.WriteStringValue(titleValue);
				}
			}
		}
		static LearnEnglishClient_SpeakerData_Builder_StaticJsonSerializer()
		{
			_instance = null;

			var propertyMap = new System.Collections.Generic.Dictionary<string, int>(4, System.StringComparer.OrdinalIgnoreCase);
			propertyMap.Add("FIRSTNAME", 0);
			propertyMap.Add("LASTNAME", 1);
			propertyMap.Add("MIDDLEINITIAL", 2);
			propertyMap.Add("TITLE", 3);

			_propertyMap = propertyMap;
		}
	}
}
