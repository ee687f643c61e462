namespace Umbrella.Modules.Serialization
{
	[System.CodeDom.Compiler.GeneratedCodeAttribute("StaticSerializerGenerator", "0.0.0.0")]
	public sealed class LearnEnglishClient_TranscriptItemData_Builder_StaticJsonSerializer : Uno.Serialization.Json.StaticJsonSerializerBase<LearnEnglish.Client.TranscriptItemData.Builder>
	{
		private static Uno.Serialization.Json.IStaticSerializer<LearnEnglish.Client.TranscriptItemData.Builder> _instance;
		private static readonly System.Collections.Generic.Dictionary<string, int> _propertyMap;

		public LearnEnglishClient_TranscriptItemData_Builder_StaticJsonSerializer() : base(false)
		{
		}

		public static Uno.Serialization.Json.IStaticSerializer<LearnEnglish.Client.TranscriptItemData.Builder> Instance
		{
			get
			{
				return _instance ?? (_instance = new LearnEnglishClient_TranscriptItemData_Builder_StaticJsonSerializer());
			}
		}

		protected override void ReadProperty(LearnEnglish.Client.TranscriptItemData.Builder entity, string propertyName, Uno.Serialization.Json.JsonReader reader, out char? overChar)
		{
			switch (Uno.Extensions.DictionaryExtensions.UnoGetValueOrDefault(_propertyMap, propertyName, -1))
			{
				case 0:
					this.ReadDurationValue(entity, reader, out overChar);
					return;

				case 1:
					this.ReadContentValue(entity, reader, out overChar);
					return;

				case 2:
					this.ReadStartOfParagraphValue(entity, reader, out overChar);
					return;

				case 3:
					this.ReadStartTimeValue(entity, reader, out overChar);
					return;

				case 4:
					this.ReadDisplayTimeValue(entity, reader, out overChar);
					return;

				case 5:
					this.ReadViewingPointsValue(entity, reader, out overChar);
					return;

				case 6:
					this.ReadIsEllipsisValue(entity, reader, out overChar);
					return;

				default:
					reader.SkipItem(out overChar);
					return;
			}
		}

		private void ReadDurationValue(LearnEnglish.Client.TranscriptItemData.Builder entity, Uno.Serialization.Json.JsonReader reader, out char? overChar)
		{
			entity.Duration = reader.ReadInteger(reader.ReadNonWhiteSpaceChar(), out overChar);
		}

		private void ReadContentValue(LearnEnglish.Client.TranscriptItemData.Builder entity, Uno.Serialization.Json.JsonReader reader, out char? overChar)
		{
			entity.Content = reader.ReadString(reader.ReadNonWhiteSpaceChar(), out overChar);
		}

		private void ReadStartOfParagraphValue(LearnEnglish.Client.TranscriptItemData.Builder entity, Uno.Serialization.Json.JsonReader reader, out char? overChar)
		{
			entity.StartOfParagraph = reader.ReadBoolean(reader.ReadNonWhiteSpaceChar(), out overChar);
		}

		private void ReadStartTimeValue(LearnEnglish.Client.TranscriptItemData.Builder entity, Uno.Serialization.Json.JsonReader reader, out char? overChar)
		{
			entity.StartTime = reader.ReadInteger(reader.ReadNonWhiteSpaceChar(), out overChar);
		}

		private void ReadDisplayTimeValue(LearnEnglish.Client.TranscriptItemData.Builder entity, Uno.Serialization.Json.JsonReader reader, out char? overChar)
		{
			entity.DisplayTime = reader.ReadInteger(reader.ReadNonWhiteSpaceChar(), out overChar);
		}

		private void ReadViewingPointsValue(LearnEnglish.Client.TranscriptItemData.Builder entity, Uno.Serialization.Json.JsonReader reader, out char? overChar)
		{
			var collectionType = reader.OpenCollection(reader.ReadNonWhiteSpaceChar(), out overChar);

			if (collectionType == Uno.Serialization.Json.JsonReaderExtension.CollectionType.SingleItem)
			{
				System.Collections.Immutable.ImmutableList<LearnEnglish.Client.ViewingPointData>.Builder builder = System.Collections.Immutable.ImmutableList.CreateBuilder<LearnEnglish.Client.ViewingPointData>();

				LearnEnglish.Client.ViewingPointData item = null;

				item = LearnEnglishClient_ViewingPointData_StaticJsonSerializer.Instance.Deserialize(reader, overChar.Value, out overChar);
				builder.Add(item);

				entity.ViewingPoints = builder.ToImmutable();
			}
			else if (collectionType == Uno.Serialization.Json.JsonReaderExtension.CollectionType.ManyItems)
			{
				System.Collections.Immutable.ImmutableList<LearnEnglish.Client.ViewingPointData>.Builder builder = System.Collections.Immutable.ImmutableList.CreateBuilder<LearnEnglish.Client.ViewingPointData>();

				LearnEnglish.Client.ViewingPointData item = null;

				while (reader.MoveToNextCollectionItem(ref overChar))
				{
					item = LearnEnglishClient_ViewingPointData_StaticJsonSerializer.Instance.Deserialize(reader, overChar ?? reader.ReadNonWhiteSpaceChar(), out overChar);
					builder.Add(item);
				}

				entity.ViewingPoints = builder.ToImmutable();
			}
		}

		private void ReadIsEllipsisValue(LearnEnglish.Client.TranscriptItemData.Builder entity, Uno.Serialization.Json.JsonReader reader, out char? overChar)
		{
			entity.IsEllipsis = reader.ReadBoolean(reader.ReadNonWhiteSpaceChar(), out overChar);
		}

		protected override void SerializeCore(Uno.Serialization.Json.JsonWriter writer, LearnEnglish.Client.TranscriptItemData.Builder entity)
		{
			if (entity == null)
			{
				writer.WriteNullValue();
				return;
			}

			using (var jsonObject = writer.OpenObject())
			{
				jsonObject.WritePropertyName("Duration");
				writer.Write(entity.Duration);

				var contentValue = entity.Content;
				if (contentValue != null)
				{
					jsonObject.WritePropertyName("Content");
					writer.WriteStringValue(contentValue);
				}
				jsonObject.WritePropertyName("StartOfParagraph");
				writer.Write(entity.StartOfParagraph);

				jsonObject.WritePropertyName("StartTime");
				writer.Write(entity.StartTime);

				jsonObject.WritePropertyName("DisplayTime");
				writer.Write(entity.DisplayTime);

				var viewingPointsValue = entity.ViewingPoints;
				if (viewingPointsValue != null)
				{
					jsonObject.WritePropertyName("ViewingPoints");
					writer.Write('[');
					using (var enumerator = viewingPointsValue.GetEnumerator())
					{
						if (enumerator.MoveNext())
						{
							var item = enumerator.Current;
							if (item == null)
							{
								writer.WriteNullValue();
							}
							else
							{
								LearnEnglishClient_ViewingPointData_StaticJsonSerializer.Instance.Serialize(writer, item);
							}
						}

						while (enumerator.MoveNext())
						{
							writer.Write(',');
							var item = enumerator.Current;
							if (item == null)
							{
								writer.WriteNullValue();
							}
							else
							{
								LearnEnglishClient_ViewingPointData_StaticJsonSerializer.Instance.Serialize(writer, item);
							}
						}
					}
					writer.Write(']');
				}

				jsonObject.WritePropertyName("IsEllipsis");
				writer.Write(entity.IsEllipsis);
			}
		}
		static LearnEnglishClient_TranscriptItemData_Builder_StaticJsonSerializer()
		{
			_instance = null;

			var propertyMap = new System.Collections.Generic.Dictionary<string, int>(7, System.StringComparer.OrdinalIgnoreCase);
			propertyMap.Add("DURATION", 0);
			propertyMap.Add("CONTENT", 1);
			propertyMap.Add("STARTOFPARAGRAPH", 2);
			propertyMap.Add("STARTTIME", 3);
			propertyMap.Add("DISPLAYTIME", 4);
			propertyMap.Add("VIEWINGPOINTS", 5);
			propertyMap.Add("ISELLIPSIS", 6);

			_propertyMap = propertyMap;
		}
	}
}
