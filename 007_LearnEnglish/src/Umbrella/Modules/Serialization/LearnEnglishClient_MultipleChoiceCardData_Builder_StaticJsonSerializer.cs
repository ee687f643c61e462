namespace Umbrella.Modules.Serialization
{
	[System.CodeDom.Compiler.GeneratedCodeAttribute("StaticSerializerGenerator", "0.0.0.0")]
	public sealed class LearnEnglishClient_MultipleChoiceCardData_Builder_StaticJsonSerializer : Uno.Serialization.Json.StaticJsonSerializerBase<LearnEnglish.Client.MultipleChoiceCardData.Builder>
	{
		private static Uno.Serialization.Json.IStaticSerializer<LearnEnglish.Client.MultipleChoiceCardData.Builder> _instance;
		private static readonly System.Collections.Generic.Dictionary<string, int> _propertyMap;

		public LearnEnglishClient_MultipleChoiceCardData_Builder_StaticJsonSerializer() : base(false)
		{
		}

		public static Uno.Serialization.Json.IStaticSerializer<LearnEnglish.Client.MultipleChoiceCardData.Builder> Instance
		{
			get
			{
				return _instance ?? (_instance = new LearnEnglishClient_MultipleChoiceCardData_Builder_StaticJsonSerializer());
			}
		}

		protected override void ReadProperty(LearnEnglish.Client.MultipleChoiceCardData.Builder entity, string propertyName, Uno.Serialization.Json.JsonReader reader, out char? overChar)
		{
			switch (Uno.Extensions.DictionaryExtensions.UnoGetValueOrDefault(_propertyMap, propertyName, -1))
			{
				case 0:
					this.ReadQuestionHtmlValue(entity, reader, out overChar);
					return;

				case 1:
					this.ReadAnswersValue(entity, reader, out overChar);
					return;

				case 2:
					this.ReadIdValue(entity, reader, out overChar);
					return;

				case 3:
					this.ReadVersionValue(entity, reader, out overChar);
					return;

				default:
					reader.SkipItem(out overChar);
					return;
			}
		}

		private void ReadQuestionHtmlValue(LearnEnglish.Client.MultipleChoiceCardData.Builder entity, Uno.Serialization.Json.JsonReader reader, out char? overChar)
		{
			entity.QuestionHtml = reader.ReadString(reader.ReadNonWhiteSpaceChar(), out overChar);
		}

		private void ReadAnswersValue(LearnEnglish.Client.MultipleChoiceCardData.Builder entity, Uno.Serialization.Json.JsonReader reader, out char? overChar)
		{
			var collectionType = reader.OpenCollection(reader.ReadNonWhiteSpaceChar(), out overChar);

			if (collectionType == Uno.Serialization.Json.JsonReaderExtension.CollectionType.SingleItem)
			{
				System.Collections.Immutable.ImmutableList<LearnEnglish.Client.AnswerData>.Builder builder = System.Collections.Immutable.ImmutableList.CreateBuilder<LearnEnglish.Client.AnswerData>();

				LearnEnglish.Client.AnswerData item = null;

				item = LearnEnglishClient_AnswerData_StaticJsonSerializer.Instance.Deserialize(reader, overChar.Value, out overChar);
				builder.Add(item);

				entity.Answers = builder.ToImmutable();
			}
			else if (collectionType == Uno.Serialization.Json.JsonReaderExtension.CollectionType.ManyItems)
			{
				System.Collections.Immutable.ImmutableList<LearnEnglish.Client.AnswerData>.Builder builder = System.Collections.Immutable.ImmutableList.CreateBuilder<LearnEnglish.Client.AnswerData>();

				LearnEnglish.Client.AnswerData item = null;

				while (reader.MoveToNextCollectionItem(ref overChar))
				{
					item = LearnEnglishClient_AnswerData_StaticJsonSerializer.Instance.Deserialize(reader, overChar ?? reader.ReadNonWhiteSpaceChar(), out overChar);
					builder.Add(item);
				}

				entity.Answers = builder.ToImmutable();
			}
		}

		private void ReadIdValue(LearnEnglish.Client.MultipleChoiceCardData.Builder entity, Uno.Serialization.Json.JsonReader reader, out char? overChar)
		{
			entity.Id = reader.ReadString(reader.ReadNonWhiteSpaceChar(), out overChar);
		}

		private void ReadVersionValue(LearnEnglish.Client.MultipleChoiceCardData.Builder entity, Uno.Serialization.Json.JsonReader reader, out char? overChar)
		{
			entity.Version = reader.ReadInteger(reader.ReadNonWhiteSpaceChar(), out overChar);
		}

		protected override void SerializeCore(Uno.Serialization.Json.JsonWriter writer, LearnEnglish.Client.MultipleChoiceCardData.Builder entity)
		{
			if (entity == null)
			{
				writer.WriteNullValue();
				return;
			}

			using (var jsonObject = writer.OpenObject())
			{
				var questionHtmlValue = entity.QuestionHtml;
				if (questionHtmlValue != null)
				{
					jsonObject.WritePropertyName("QuestionHtml");
					writer.WriteStringValue(questionHtmlValue);
				}

				var answersValue = entity.Answers;
				if (answersValue != null)
				{
					jsonObject.WritePropertyName("Answers");
					writer.Write('[');
					using (var enumerator = answersValue.GetEnumerator())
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
								LearnEnglishClient_AnswerData_StaticJsonSerializer.Instance.Serialize(writer, item);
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
								LearnEnglishClient_AnswerData_StaticJsonSerializer.Instance.Serialize(writer, item);
							}
						}
					}
					writer.Write(']');
				}

				var idValue = entity.Id;
				if (idValue != null)
				{
					jsonObject.WritePropertyName("Id");
					writer.WriteStringValue(idValue);
				}

				jsonObject.WritePropertyName("Version");
				writer.Write(entity.Version);
			}
		}
		static LearnEnglishClient_MultipleChoiceCardData_Builder_StaticJsonSerializer()
		{
			_instance = null;

			var propertyMap = new System.Collections.Generic.Dictionary<string, int>(4, System.StringComparer.OrdinalIgnoreCase);
			propertyMap.Add("QUESTIONHTML", 0);
			propertyMap.Add("ANSWERS", 1);
			propertyMap.Add("ID", 2);
			propertyMap.Add("VERSION", 3);

			_propertyMap = propertyMap;
		}
	}
}
