/*
 * Converts QuestionData to and from JSON through a lazily created singleton that implements both
 * the typed and the untyped IStaticSerializer. Reading delegates to the Builder's serializer and
 * then freezes the builder with ToImmutable. Writing emits Id, Version, Question and Answers in
 * that order, drops null strings and a null Answers list, and writes each answer with the
 * AnswerData serializer.
 */
using System;
using System.Collections.Immutable;
using System.Diagnostics.CodeAnalysis;
using Uno.Serialization.Json;
namespace Umbrella.Modules.Serialization
{
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("StaticSerializerGenerator", "0.0.0.0")]
	public sealed class LearnEnglishClient_QuestionData_StaticJsonSerializer : IStaticSerializer<global::LearnEnglish.Client.QuestionData>
	{
		/// <summary>
		/// Holds the instance created on the first read of Instance.
		/// </summary>
		private static IStaticSerializer<global::LearnEnglish.Client.QuestionData> _instance;
		LearnEnglishClient_QuestionData_StaticJsonSerializer()
		{

		}

		/// <summary>
		/// Gets the singleton instance of the serializer.
		/// </summary>
		public static IStaticSerializer<global::LearnEnglish.Client.QuestionData> Instance => _instance ?? (_instance = new LearnEnglishClient_QuestionData_StaticJsonSerializer());
		static IStaticSerializer<global::LearnEnglish.Client.QuestionData.Builder> _builder => LearnEnglishClient_QuestionData_Builder_StaticJsonSerializer.Instance;
		#region IStaticSerializer implementation
		object IStaticSerializer.Deserialize(JsonReader reader, char firstChar, out char? overChar)
		{

			return Deserialize(reader, firstChar, out overChar);
		}

		public global::LearnEnglish.Client.QuestionData Deserialize(JsonReader reader, char firstChar, out char? overChar)
		{

			// The explicit cast throws if the Builder serializer returns a non-null object that is
			// not an IImmutableBuilder of QuestionData; a null result yields null.
			return ((Uno.IImmutableBuilder<global::LearnEnglish.Client.QuestionData>)_builder.Deserialize(reader, firstChar, out overChar))?.ToImmutable();
		}

		void IStaticSerializer.Serialize(JsonWriter writer, object value)
		{

			// The as cast turns a value of the wrong type into null, so it is written as JSON null
			// instead of throwing.
			this.Serialize(writer, value as global::LearnEnglish.Client.QuestionData);
		}

		public void Serialize(JsonWriter writer, global::LearnEnglish.Client.QuestionData entity)
		{
			if (entity is null)
			{
				writer.WriteNullValue();
			}
			else
			{
				using (var objWriter = writer.OpenObject())
				{
					var Id = entity.Id;
					if (Id != null)
					{
						objWriter.WritePropertyName("Id");
						writer.WriteStringValue(Id);
					}
					// Version is written unconditionally, between Id and Question.
					objWriter.WritePropertyName("Version");
					writer.Write(entity.Version);
					var Question = entity.Question;
					if (Question != null)
					{
						objWriter.WritePropertyName("Question");
						writer.WriteStringValue(Question);
					}
					var Answers = entity.Answers;
					if(Answers != null)
					{
						objWriter.WritePropertyName("Answers");
						// Answers with three entries, the middle one null, give
						// [first,null,third]. The first item takes no comma, and each later one is
						// preceded by one.
						writer.Write('[');
						var isFirst = true;
						foreach (var value in Answers)
						{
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
				}
			}
		}
		#endregion
	}
}
