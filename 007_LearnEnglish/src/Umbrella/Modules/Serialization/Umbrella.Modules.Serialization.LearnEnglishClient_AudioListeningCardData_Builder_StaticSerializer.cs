/*
 * Converts AudioListeningCardData.Builder objects to and from JSON. The base class calls
 * ReadProperty for each key, and the case-insensitive _propertyMap selects the Read*Value method.
 * That method parses a string for AudioAssetId, TranscriptHtml, AudioTitle and Id, or an integer
 * for Version; unknown keys are skipped. SerializeCore writes the four strings only when they are
 * non-null and always writes Version.
 */
using Uno.Extensions;
namespace Umbrella.Modules.Serialization
{
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("StaticSerializerGenerator", "0.0.0.0")]
	public sealed class LearnEnglishClient_AudioListeningCardData_Builder_StaticJsonSerializer : global::Uno.Serialization.Json.StaticJsonSerializerBase<global::LearnEnglish.Client.AudioListeningCardData.Builder>
	{
		private static global::Uno.Serialization.Json.IStaticSerializer<global::LearnEnglish.Client.AudioListeningCardData.Builder> _instance = null;
		/// <summary>
		/// Keys match regardless of case, so "transcriptHtml" and "TranscriptHtml" both reach case
		/// 1. Adding a member needs a map entry, a switch case and a write in SerializeCore
		/// together.
		/// </summary>
		private static readonly global::System.Collections.Generic.Dictionary<string, int> _propertyMap = new global::System.Collections.Generic.Dictionary<string, int>(5, global::System.StringComparer.OrdinalIgnoreCase)
		{
			{ "AUDIOASSETID", 0 }
			, { "TRANSCRIPTHTML", 1 }
			, { "AUDIOTITLE", 2 }
			, { "ID", 3 }
			, { "VERSION", 4 }
		};

		public LearnEnglishClient_AudioListeningCardData_Builder_StaticJsonSerializer() : base(false)
		{
		}

		public static global::Uno.Serialization.Json.IStaticSerializer<global::LearnEnglish.Client.AudioListeningCardData.Builder> Instance
		{
			get
			{
				return _instance ?? (_instance = new global::Umbrella.Modules.Serialization.LearnEnglishClient_AudioListeningCardData_Builder_StaticJsonSerializer());
			}
		}
		protected override void ReadProperty(global::LearnEnglish.Client.AudioListeningCardData.Builder entity, string propertyName, global::Uno.Serialization.Json.JsonReader reader, out char? overChar)
		{
			// Keys missing from the map yield -1 and fall to SkipItem, so extra JSON keys are
			// consumed without touching the builder.
			switch (_propertyMap.UnoGetValueOrDefault(propertyName, -1))
			{
				case 0:
				{
					this.ReadAudioAssetIdValue(entity, reader, out overChar);
					return;
				}
				case 1:
				{
					this.ReadTranscriptHtmlValue(entity, reader, out overChar);
					return;
				}
				case 2:
				{
					this.ReadAudioTitleValue(entity, reader, out overChar);
					return;
				}
				case 3:
				{
					this.ReadIdValue(entity, reader, out overChar);
					return;
				}
				case 4:
				{
					this.ReadVersionValue(entity, reader, out overChar);
					return;
				}
				default:
				{
					reader.SkipItem(out overChar);
					return;
				}
			}
		}
		private void ReadAudioAssetIdValue(global::LearnEnglish.Client.AudioListeningCardData.Builder entity, global::Uno.Serialization.Json.JsonReader reader, out char? overChar)
		{
			entity.AudioAssetId = reader.ReadString(reader.ReadNonWhiteSpaceChar(), out overChar);
		}
		private void ReadTranscriptHtmlValue(global::LearnEnglish.Client.AudioListeningCardData.Builder entity, global::Uno.Serialization.Json.JsonReader reader, out char? overChar)
		{
			// TranscriptHtml is taken as a plain JSON string; the markup inside it is neither
			// parsed nor checked here.
			entity.TranscriptHtml = reader.ReadString(reader.ReadNonWhiteSpaceChar(), out overChar);
		}
		private void ReadAudioTitleValue(global::LearnEnglish.Client.AudioListeningCardData.Builder entity, global::Uno.Serialization.Json.JsonReader reader, out char? overChar)
		{
			entity.AudioTitle = reader.ReadString(reader.ReadNonWhiteSpaceChar(), out overChar);
		}
		private void ReadIdValue(global::LearnEnglish.Client.AudioListeningCardData.Builder entity, global::Uno.Serialization.Json.JsonReader reader, out char? overChar)
		{
			entity.Id = reader.ReadString(reader.ReadNonWhiteSpaceChar(), out overChar);
		}
		private void ReadVersionValue(global::LearnEnglish.Client.AudioListeningCardData.Builder entity, global::Uno.Serialization.Json.JsonReader reader, out char? overChar)
		{
			// Version is read as a JSON number, while the other four members are read as strings.
			entity.Version = reader.ReadInteger(reader.ReadNonWhiteSpaceChar(), out overChar);
		}
		protected override void SerializeCore(global::Uno.Serialization.Json.JsonWriter writer, global::LearnEnglish.Client.AudioListeningCardData.Builder entity)
		{
			// The given object is null.: return null value
			if (entity == null)
			{
				writer.WriteNullValue();
				return;
			}
			// Members are written in the same order as the map entries, and null strings are left
			// out entirely.
			using (var obj = writer.OpenObject())
			{
				var AudioAssetId = entity.AudioAssetId;
				if (AudioAssetId != null)
				{
					obj.WritePropertyName("AudioAssetId");
					writer.WriteStringValue(AudioAssetId);
				}
				var TranscriptHtml = entity.TranscriptHtml;
				if (TranscriptHtml != null)
				{
					obj.WritePropertyName("TranscriptHtml");
					writer.WriteStringValue(TranscriptHtml);
				}
				var AudioTitle = entity.AudioTitle;
				if (AudioTitle != null)
				{
					obj.WritePropertyName("AudioTitle");
					writer.WriteStringValue(AudioTitle);
				}
				var Id = entity.Id;
				if (Id != null)
				{
					obj.WritePropertyName("Id");
					writer.WriteStringValue(Id);
				}
				// Version has no null check, so every serialized card carries a Version key, even
				// one with all string members null.
				obj.WritePropertyName("Version");
				writer.Write(entity.Version);

			}
		}
	}
}
