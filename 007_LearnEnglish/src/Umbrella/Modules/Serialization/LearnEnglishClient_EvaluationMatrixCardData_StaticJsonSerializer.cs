/*
 * Converts EvaluationMatrixCardData to and from JSON through a lazily created singleton that
 * implements both the generic and the untyped IStaticSerializer. Reading is handed to the
 * serializer of the type's Builder, and the builder it returns is turned into the immutable value.
 * The untyped members only cast and forward to the typed ones. Writing emits one JSON object:
 * string properties are left out when null, while AnswerOrder and Version are always written.
 */
using System;
using System.Collections.Immutable;
using System.Diagnostics.CodeAnalysis;
using Uno.Serialization.Json;
namespace Umbrella.Modules.Serialization
{
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("StaticSerializerGenerator", "0.0.0.0")]
	public sealed class LearnEnglishClient_EvaluationMatrixCardData_StaticJsonSerializer : IStaticSerializer<global::LearnEnglish.Client.EvaluationMatrixCardData>
	{
		/// <summary>
		/// Cache for Instance; it stays null until Instance is first read, and the ?? then fills
		/// it.
		/// </summary>
		private static IStaticSerializer<global::LearnEnglish.Client.EvaluationMatrixCardData> _instance;
		LearnEnglishClient_EvaluationMatrixCardData_StaticJsonSerializer()
		{

		}

		/// <summary>
		/// Gets the singleton instance of the serializer.
		/// </summary>
		public static IStaticSerializer<global::LearnEnglish.Client.EvaluationMatrixCardData> Instance => _instance ?? (_instance = new LearnEnglishClient_EvaluationMatrixCardData_StaticJsonSerializer());
		/// <summary>
		/// Resolved to the Builder serializer's singleton each time it is read; that serializer
		/// must return an IImmutableBuilder of this type, or the explicit cast in Deserialize
		/// throws.
		/// </summary>
		static IStaticSerializer<global::LearnEnglish.Client.EvaluationMatrixCardData.Builder> _builder => LearnEnglishClient_EvaluationMatrixCardData_Builder_StaticJsonSerializer.Instance;
		#region IStaticSerializer implementation
		object IStaticSerializer.Deserialize(JsonReader reader, char firstChar, out char? overChar)
		{

			return Deserialize(reader, firstChar, out overChar);
		}

		/// <summary>
		/// Parsing is left entirely to the Builder serializer, and overChar is passed on exactly as
		/// that serializer sets it. A null builder result gives null here through ?. rather than an
		/// exception.
		/// </summary>
		public global::LearnEnglish.Client.EvaluationMatrixCardData Deserialize(JsonReader reader, char firstChar, out char? overChar)
		{

			return ((Uno.IImmutableBuilder<global::LearnEnglish.Client.EvaluationMatrixCardData>)_builder.Deserialize(reader, firstChar, out overChar))?.ToImmutable();
		}

		void IStaticSerializer.Serialize(JsonWriter writer, object value)
		{

			this.Serialize(writer, value as global::LearnEnglish.Client.EvaluationMatrixCardData);
		}

		/// <summary>
		/// A null entity becomes the JSON literal null. Otherwise keys are written in the order
		/// below, so an entity with only Id set, plus AnswerOrder 2 and Version 1, yields
		/// AnswerOrder, Id and Version, with the null strings omitted.
		/// </summary>
		public void Serialize(JsonWriter writer, global::LearnEnglish.Client.EvaluationMatrixCardData entity)
		{
			if (entity is null)
			{
				writer.WriteNullValue();
			}
			else
			{
				using (var objWriter = writer.OpenObject())
				{
					var QuestionHtml = entity.QuestionHtml;
					if (QuestionHtml != null)
					{
						objWriter.WritePropertyName("QuestionHtml");
						writer.WriteStringValue(QuestionHtml);
					}
					var IncorrectFeedbackContentHtml = entity.IncorrectFeedbackContentHtml;
					if (IncorrectFeedbackContentHtml != null)
					{
						objWriter.WritePropertyName("IncorrectFeedbackContentHtml");
						writer.WriteStringValue(IncorrectFeedbackContentHtml);
					}
					var IncorrectFeedbackTitle = entity.IncorrectFeedbackTitle;
					if (IncorrectFeedbackTitle != null)
					{
						objWriter.WritePropertyName("IncorrectFeedbackTitle");
						writer.WriteStringValue(IncorrectFeedbackTitle);
					}
					var AnswerHtml = entity.AnswerHtml;
					if (AnswerHtml != null)
					{
						objWriter.WritePropertyName("AnswerHtml");
						writer.WriteStringValue(AnswerHtml);
					}
					// Written with no null check, so this key is present in every non-null object,
					// unlike the string keys around it.
					objWriter.WritePropertyName("AnswerOrder");
					writer.Write(entity.AnswerOrder);
					var AnalyticsTitle = entity.AnalyticsTitle;
					if (AnalyticsTitle != null)
					{
						objWriter.WritePropertyName("AnalyticsTitle");
						writer.WriteStringValue(AnalyticsTitle);
					}
					var Id = entity.Id;
					if (Id != null)
					{
						objWriter.WritePropertyName("Id");
						writer.WriteStringValue(Id);
					}
					objWriter.WritePropertyName("Version");
					writer.Write(entity.Version);
				}
			}
		}
		#endregion
	}
}
