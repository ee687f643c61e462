/*
 * Converts EvaluationMatrixCardData.Builder objects to and from JSON through the Uno static
 * serializer base class. When reading, each incoming property name goes to ReadProperty.
 * ReadProperty looks the name up in _propertyMap and passes the value to one of seven small
 * readers, each of which sets the matching builder property. Names that are not in the map are
 * skipped. When writing, SerializeCore emits one JSON object: the string properties appear only
 * when they are non-null, and the two integer properties are always written. The shared Instance
 * is created on first use and reused after that.
 */
namespace Umbrella.Modules.Serialization
{
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("StaticSerializerGenerator", "0.0.0.0")]
	public sealed class LearnEnglishClient_EvaluationMatrixCardData_Builder_StaticJsonSerializer
		: Uno.Serialization.Json.StaticJsonSerializerBase<LearnEnglish.Client.EvaluationMatrixCardData.Builder>
	{
		/// <summary>
		/// Backing field for Instance; it stays null until Instance is first read.
		/// </summary>
		private static Uno.Serialization.Json.IStaticSerializer<LearnEnglish.Client.EvaluationMatrixCardData.Builder> _instance = default;

		/// <summary>
		/// Maps upper-case property names to the case numbers used in ReadProperty. Because the
		/// comparer ignores case, "questionHtml", "QuestionHtml" and "QUESTIONHTML" all map to 0,
		/// so the PascalCase names written by SerializeCore read back correctly. The index values
		/// must stay in step with the switch cases.
		/// </summary>
		private static readonly System.Collections.Generic.Dictionary<string, int> _propertyMap = new System.Collections.Generic.Dictionary<string, int>(7, System.StringComparer.OrdinalIgnoreCase)
		{
			{ "QUESTIONHTML", 0 },
			{ "INCORRECTFEEDBACKCONTENTHTML", 1 },
			{ "INCORRECTFEEDBACKTITLE", 2 },
			{ "ANSWERHTML", 3 },
			{ "ANSWERORDER", 4 },
			{ "ID", 5 },
			{ "VERSION", 6 },
		};

		/// <summary>
		/// Builds the serializer on first access and returns that same object on later calls.
		/// </summary>
		public static Uno.Serialization.Json.IStaticSerializer<LearnEnglish.Client.EvaluationMatrixCardData.Builder> Instance => _instance ?? (_instance = new LearnEnglishClient_EvaluationMatrixCardData_Builder_StaticJsonSerializer());

		public LearnEnglishClient_EvaluationMatrixCardData_Builder_StaticJsonSerializer()
			: base(false)
		{
		}

		protected override void ReadProperty(LearnEnglish.Client.EvaluationMatrixCardData.Builder entity, string propertyName, Uno.Serialization.Json.JsonReader reader, out char? overChar)
		{
			// A name that is absent from _propertyMap yields -1, which falls through to the
			// default branch.
			switch (global::Uno.Extensions.DictionaryExtensions.UnoGetValueOrDefault(_propertyMap, propertyName, -1))
			{
				case 0:
					ReadQuestionHtmlValue(entity, reader, out overChar);
					return;
				case 1:
					ReadIncorrectFeedbackContentHtmlValue(entity, reader, out overChar);
					return;
				case 2:
					ReadIncorrectFeedbackTitleValue(entity, reader, out overChar);
					return;
				case 3:
					ReadAnswerHtmlValue(entity, reader, out overChar);
					return;
				case 4:
					ReadAnswerOrderValue(entity, reader, out overChar);
					return;
				case 5:
					ReadIdValue(entity, reader, out overChar);
					return;
				case 6:
					ReadVersionValue(entity, reader, out overChar);
					return;
				// Skips the whole value of an unknown property so that reading can go on to the
				// next property.
				default:
					reader.SkipItem(out overChar);
					return;
			}
		}

		/// <summary>
		/// Each of these readers fetches the first non-whitespace character of the value and hands
		/// it to the typed read call. That call returns the parsed value and reports through
		/// overChar any character it read beyond the value.
		/// </summary>
		private void ReadQuestionHtmlValue(LearnEnglish.Client.EvaluationMatrixCardData.Builder entity, Uno.Serialization.Json.JsonReader reader, out char? overChar)
		{
			entity.QuestionHtml = reader.ReadString(reader.ReadNonWhiteSpaceChar(), out overChar);
		}

		private void ReadIncorrectFeedbackContentHtmlValue(LearnEnglish.Client.EvaluationMatrixCardData.Builder entity, Uno.Serialization.Json.JsonReader reader, out char? overChar)
		{
			entity.IncorrectFeedbackContentHtml = reader.ReadString(reader.ReadNonWhiteSpaceChar(), out overChar);
		}

		private void ReadIncorrectFeedbackTitleValue(LearnEnglish.Client.EvaluationMatrixCardData.Builder entity, Uno.Serialization.Json.JsonReader reader, out char? overChar)
		{
			entity.IncorrectFeedbackTitle = reader.ReadString(reader.ReadNonWhiteSpaceChar(), out overChar);
		}

		private void ReadAnswerHtmlValue(LearnEnglish.Client.EvaluationMatrixCardData.Builder entity, Uno.Serialization.Json.JsonReader reader, out char? overChar)
		{
			entity.AnswerHtml = reader.ReadString(reader.ReadNonWhiteSpaceChar(), out overChar);
		}

		private void ReadAnswerOrderValue(LearnEnglish.Client.EvaluationMatrixCardData.Builder entity, Uno.Serialization.Json.JsonReader reader, out char? overChar)
		{
			// AnswerOrder and Version are read with ReadInteger instead of ReadString.
			entity.AnswerOrder = reader.ReadInteger(reader.ReadNonWhiteSpaceChar(), out overChar);
		}

		private void ReadIdValue(LearnEnglish.Client.EvaluationMatrixCardData.Builder entity, Uno.Serialization.Json.JsonReader reader, out char? overChar)
		{
			entity.Id = reader.ReadString(reader.ReadNonWhiteSpaceChar(), out overChar);
		}

		private void ReadVersionValue(LearnEnglish.Client.EvaluationMatrixCardData.Builder entity, Uno.Serialization.Json.JsonReader reader, out char? overChar)
		{
			entity.Version = reader.ReadInteger(reader.ReadNonWhiteSpaceChar(), out overChar);
		}

		/// <summary>
		/// A null builder becomes the JSON literal null instead of an object.
		/// </summary>
		protected override void SerializeCore(Uno.Serialization.Json.JsonWriter writer, LearnEnglish.Client.EvaluationMatrixCardData.Builder entity)
		{
			if (entity == null)
			{
				writer.WriteNullValue();
				return;
			}

			using (var jsonWriter = writer.OpenObject())
			{
				// Each string property is copied to a local and checked, and it is left out
				// entirely when null, so it is never written as a JSON null. Reading such output
				// calls no reader for the missing name, so the builder property keeps whatever it
				// already held.
				var questionHtmlProperty = entity.QuestionHtml;
				if (questionHtmlProperty != null)
				{
					jsonWriter.WritePropertyName(@"QuestionHtml");
					writer.WriteStringValue(questionHtmlProperty);
				}

				var incorrectFeedbackContentHtmlProperty = entity.IncorrectFeedbackContentHtml;
				if (incorrectFeedbackContentHtmlProperty != null)
				{
					jsonWriter.WritePropertyName(@"IncorrectFeedbackContentHtml");
					writer.WriteStringValue(incorrectFeedbackContentHtmlProperty);
				}

				var incorrectFeedbackTitleProperty = entity.IncorrectFeedbackTitle;
				if (incorrectFeedbackTitleProperty != null)
				{
					jsonWriter.WritePropertyName(@"IncorrectFeedbackTitle");
					writer.WriteStringValue(incorrectFeedbackTitleProperty);
				}

				var answerHtmlProperty = entity.AnswerHtml;
				if (answerHtmlProperty != null)
				{
					jsonWriter.WritePropertyName(@"AnswerHtml");
					writer.WriteStringValue(answerHtmlProperty);
				}

				// AnswerOrder and Version have no null check and are always written, cast to long
				// for the writer's integer overload.
				jsonWriter.WritePropertyName(@"AnswerOrder");
				writer.Write((long)entity.AnswerOrder);

				var idProperty = entity.Id;
				if (idProperty != null)
				{
					jsonWriter.WritePropertyName(@"Id");
					writer.WriteStringValue(idProperty);
				}

				jsonWriter.WritePropertyName(@"Version");
				writer.Write((long)entity.Version);
			}
		}
	}
}
