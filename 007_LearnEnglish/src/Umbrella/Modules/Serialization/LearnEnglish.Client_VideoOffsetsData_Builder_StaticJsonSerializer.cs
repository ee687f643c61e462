using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using Uno.Serialization.Json;
using Uno;
using Uno.Extensions;
using Microsoft.Extensions.Logging;
using LearnEnglish.Client;

namespace Umbrella.Modules.Serialization
{
	[GeneratedCodeAttribute("StaticSerializerGenerator", "0.0.0.0")]
	public sealed class LearnEnglishClient_VideoOffsetsData_Builder_StaticJsonSerializer : StaticJsonSerializerBase<LearnEnglish.Client.VideoOffsetsData.Builder>
	{
		private static IStaticSerializer<LearnEnglish.Client.VideoOffsetsData.Builder> _instance;
		private static readonly Dictionary<string, int> _propertyMap = new Dictionary<string, int>(StringComparer.OrdinalIgnoreCase)
		{
			{ "FROMSTART", 0 },
			{ "TRANSCRIPT", 1 }
		};

		public LearnEnglishClient_VideoOffsetsData_Builder_StaticJsonSerializer() : base(false)
		{
		}

		public static IStaticSerializer<LearnEnglish.Client.VideoOffsetsData.Builder> Instance => _instance ?? (_instance = new LearnEnglishClient_VideoOffsetsData_Builder_StaticJsonSerializer());

		protected override void ReadProperty(LearnEnglish.Client.VideoOffsetsData.Builder entity, string propertyName, JsonReader reader, out char? overChar)
		{
			switch (_propertyMap.UnoGetValueOrDefault(propertyName, -1))
			{
				case 0:
					this.ReadFromStartValue(entity, reader, out overChar);
					break;

				case 1:
					this.ReadTranscriptValue(entity, reader, out overChar);
					break;

				default:
					reader.SkipItem(out overChar);
					break;
			}
		}

		private void ReadFromStartValue(LearnEnglish.Client.VideoOffsetsData.Builder entity, JsonReader reader, out char? overChar)
		{
			entity.FromStart = reader.ReadInteger(reader.ReadNonWhiteSpaceChar(), out overChar);
		}

		private void ReadTranscriptValue(LearnEnglish.Client.VideoOffsetsData.Builder entity, JsonReader reader, out char? overChar)
		{
			entity.Transcript = reader.ReadInteger(reader.ReadNonWhiteSpaceChar(), out overChar);
		}

		protected override void SerializeCore(JsonWriter writer, LearnEnglish.Client.VideoOffsetsData.Builder entity)
		{
			if (entity == null)
			{
				writer.WriteNullValue();
				return;
			}

			using (var objectWriter = writer.OpenObject())
			{
				objectWriter.WritePropertyName("FromStart");
				writer.Write((long)entity.FromStart);
				objectWriter.WritePropertyName("Transcript");
				writer.Write((long)entity.Transcript);
			}
		}

	}
}
