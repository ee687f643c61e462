/*
 * Converts MultipleChoiceCardData to and from JSON through a lazily created singleton that serves
 * both IStaticSerializer interfaces. Deserialization is delegated to the Builder's serializer, and
 * the builder is converted to the immutable value. The untyped overloads cast and forward.
 * Serialization writes one JSON object that omits null strings and a null Answers list, always
 * writes Version, and renders each answer through the AnswerData serializer.
 */
using System;
using System.Collections.Immutable;
using System.Diagnostics.CodeAnalysis;
using Uno.Serialization.Json;
namespace Umbrella.Modules.Serialization
{
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("StaticSerializerGenerator", "0.0.0.0")]
	public sealed class LearnEnglishClient_MultipleChoiceCardData_StaticJsonSerializer : IStaticSerializer<global::LearnEnglish.Client.MultipleChoiceCardData>
	{
		private static IStaticSerializer<global::LearnEnglish.Client.MultipleChoiceCardData> _instance;
		LearnEnglishClient_MultipleChoiceCardData_StaticJsonSerializer()
		{

		}

		/// <summary>
		/// Gets the singleton instance of the serializer.
		/// </summary>
		public static IStaticSerializer<global::LearnEnglish.Client.MultipleChoiceCardData> Instance => _instance ?? (_instance = new LearnEnglishClient_MultipleChoiceCardData_StaticJsonSerializer());
		/// <summary>
		/// Looked up through the Builder serializer's own singleton each time it is read.
		/// </summary>
		static IStaticSerializer<global::LearnEnglish.Client.MultipleChoiceCardData.Builder> _builder => LearnEnglishClient_MultipleChoiceCardData_Builder_StaticJsonSerializer.Instance;
		#region IStaticSerializer implementation
		object IStaticSerializer.Deserialize(JsonReader reader, char firstChar, out char? overChar)
		{

			return Deserialize(reader, firstChar, out overChar);
		}

		public global::LearnEnglish.Client.MultipleChoiceCardData Deserialize(JsonReader reader, char firstChar, out char? overChar)
		{

			// The explicit cast throws if the Builder serializer returns a non-null object of
			// another type; a null result yields null.
			return ((Uno.IImmutableBuilder<global::LearnEnglish.Client.MultipleChoiceCardData>)_builder.Deserialize(reader, firstChar, out overChar))?.ToImmutable();
		}

		void IStaticSerializer.Serialize(JsonWriter writer, object value)
		{

			// The as cast turns a value of any other type into null, so it is written as the JSON
			// literal null instead of throwing.
			this.Serialize(writer, value as global::LearnEnglish.Client.MultipleChoiceCardData);
		}

		public void Serialize(JsonWriter writer, global::LearnEnglish.Client.MultipleChoiceCardData entity)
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
					// The array is built by hand, with brackets and commas written straight to
					// writer. A null Answers leaves the key out altogether, while an empty one
					// gives [].
					var Answers = entity.Answers;
					if(Answers != null)
					{
						objWriter.WritePropertyName("Answers");
						writer.Write('[');
						var isFirst = true;
						foreach (var value in Answers)
						{
							// The comma goes before every element except the first, so two answers
							// a and b give [a,b] with no trailing comma. A null element is written
							// as null rather than skipped, which keeps the positions in the array.
							if(isFirst)
							{
								isFirst = false;
								if(value is null)
								{
									writer.WriteNullValue();
								}
								else
								{
									LearnEnglishClient_AnswerData_StaticJsonSerializer.Instance.Serialize(writer, value);
								}
							}
							else
							{
								writer.Write(',');
								if(value is null)
								{
									writer.WriteNullValue();
								}
								else
								{
									LearnEnglishClient_AnswerData_StaticJsonSerializer.Instance.Serialize(writer, value);
								}
							}
						}
						writer.Write(']');
					}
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
					// Version has no null check and is written in every non-null object.
					objWriter.WritePropertyName("Version");
					writer.Write(entity.Version);
				}
			}
		}
		#endregion
	}
}
