/*
 * Converts AnswerData.Builder objects to and from JSON for the Uno static serialization library.
 * When reading, the base class passes each property name to ReadProperty. It looks the name up
 * case-insensitively in a fixed map and sends it to a per-field reader, which parses the value
 * straight into the builder. Names not in the map are skipped. SerializeCore writes a single JSON
 * object. Version and IsCorrect are always included, and each string field is included only when
 * it is non-null.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Collections.Immutable;
using Uno.Extensions;
using Uno.Serialization;
using Uno.Serialization.Json;

namespace Umbrella.Modules.Serialization
{
	[global::System.CodeDom.Compiler.GeneratedCode ("StaticSerializerGenerator", "0.0.0.0")]
	public sealed class LearnEnglishClient_AnswerData_Builder_StaticJsonSerializer : StaticJsonSerializerBase<global::LearnEnglish.Client.AnswerData.Builder>
	{
		public LearnEnglishClient_AnswerData_Builder_StaticJsonSerializer()
		: base(false)
		{
		}

		/// <summary>
		/// Backing field for Instance; it is created on the first read of the property and reused
		/// after that.
		/// </summary>
		private static IStaticSerializer<global::LearnEnglish.Client.AnswerData.Builder> _instance;
		public static IStaticSerializer<global::LearnEnglish.Client.AnswerData.Builder> Instance
		{
			get { return (_instance ?? (_instance = new LearnEnglishClient_AnswerData_Builder_StaticJsonSerializer())); }
		}
		/// <summary>
		/// The keys are upper-case, but the comparer ignores case, so "Id", "id" and "ID" all map
		/// to 0. The numbers only choose a case in ReadProperty's switch, so a new field needs a
		/// key here and a matching case there.
		/// </summary>
		private static readonly System.Collections.Generic.Dictionary<string, global::System.Int32> _propertyMap = new System.Collections.Generic.Dictionary<string, global::System.Int32>(6, global::System.StringComparer.OrdinalIgnoreCase)
		{
			{"ID", 0},
			{"VERSION", 1},
			{"ISCORRECT", 2},
			{"FEEDBACKCONTENTHTML", 3},
			{"FEEDBACKTITLE", 4},
			{"ANSWERHTML", 5},
		};

		protected override void ReadProperty(global::LearnEnglish.Client.AnswerData.Builder entity, global::System.String propertyName, global::Uno.Serialization.Json.JsonReader reader, out global::System.Nullable<char> overChar)
		{
			// A name that is not in the map yields -1, which falls through to the default branch.
			switch (_propertyMap.UnoGetValueOrDefault(propertyName, -1))
			{
				case 0:
					ReadIdValue(entity, reader, out overChar);
					break;
				case 1:
					ReadVersionValue(entity, reader, out overChar);
					break;
				case 2:
					ReadIsCorrectValue(entity, reader, out overChar);
					break;
				case 3:
					ReadFeedbackContentHtmlValue(entity, reader, out overChar);
					break;
				case 4:
					ReadFeedbackTitleValue(entity, reader, out overChar);
					break;
				case 5:
					ReadAnswerHtmlValue(entity, reader, out overChar);
					break;
				default:
					// Unknown properties are consumed rather than rejected, so the rest of the
					// object can still be read; for example, a "Score" property is skipped and the
					// builder is left unchanged.
					reader.SkipItem(out overChar);
					break;
			}
		}

		private void ReadIdValue(global::LearnEnglish.Client.AnswerData.Builder entity, global::Uno.Serialization.Json.JsonReader reader, out global::System.Nullable<char> overChar)
		{
			// The next non-whitespace char is the value's opening character and is passed in as
			// its start; overChar carries back to the caller whatever the reader reports it read
			// past the value.
			entity.Id = reader.ReadString(reader.ReadNonWhiteSpaceChar(), out overChar);
		}

		private void ReadVersionValue(global::LearnEnglish.Client.AnswerData.Builder entity, global::Uno.Serialization.Json.JsonReader reader, out global::System.Nullable<char> overChar)
		{
			// Version is parsed as an integer and assigned directly to the builder's property.
			entity.Version = reader.ReadInteger(reader.ReadNonWhiteSpaceChar(), out overChar);
		}

		private void ReadIsCorrectValue(global::LearnEnglish.Client.AnswerData.Builder entity, global::Uno.Serialization.Json.JsonReader reader, out global::System.Nullable<char> overChar)
		{
			entity.IsCorrect = reader.ReadBoolean(reader.ReadNonWhiteSpaceChar(), out overChar);
		}

		private void ReadFeedbackContentHtmlValue(global::LearnEnglish.Client.AnswerData.Builder entity, global::Uno.Serialization.Json.JsonReader reader, out global::System.Nullable<char> overChar)
		{
			entity.FeedbackContentHtml = reader.ReadString(reader.ReadNonWhiteSpaceChar(), out overChar);
		}

		private void ReadFeedbackTitleValue(global::LearnEnglish.Client.AnswerData.Builder entity, global::Uno.Serialization.Json.JsonReader reader, out global::System.Nullable<char> overChar)
		{
			entity.FeedbackTitle = reader.ReadString(reader.ReadNonWhiteSpaceChar(), out overChar);
		}

		private void ReadAnswerHtmlValue(global::LearnEnglish.Client.AnswerData.Builder entity, global::Uno.Serialization.Json.JsonReader reader, out global::System.Nullable<char> overChar)
		{
			entity.AnswerHtml = reader.ReadString(reader.ReadNonWhiteSpaceChar(), out overChar);
		}

		protected override void SerializeCore(global::Uno.Serialization.Json.JsonWriter writer, global::LearnEnglish.Client.AnswerData.Builder entity)
		{
			// A null builder is written as a JSON null rather than an empty object.
			if (entity == null)
			{
				writer.WriteNullValue();
				return;
			}
			using (var objectWriter = writer.OpenObject())
			{
				// A null string is left out instead of being written as null, so reading this
				// output back leaves that builder property at whatever value the builder starts
				// with.
				if (entity.Id != null)
				{
					objectWriter.WritePropertyName("Id");
					writer.WriteStringValue(entity.Id);
				}
				// Version and IsCorrect have no null check and are written every time; Version is
				// widened to long to use the writer's integer overload.
				objectWriter.WritePropertyName("Version");
				writer.Write((long)entity.Version);
				objectWriter.WritePropertyName("IsCorrect");
				writer.Write(entity.IsCorrect);
				if (entity.FeedbackContentHtml != null)
				{
					objectWriter.WritePropertyName("FeedbackContentHtml");
					writer.WriteStringValue(entity.FeedbackContentHtml);
				}
				if (entity.FeedbackTitle != null)
				{
					objectWriter.WritePropertyName("FeedbackTitle");
					writer.WriteStringValue(entity.FeedbackTitle);
				}
				if (entity.AnswerHtml != null)
				{
					objectWriter.WritePropertyName("AnswerHtml");
					writer.WriteStringValue(entity.AnswerHtml);
				}
			}
		}
	}
}
