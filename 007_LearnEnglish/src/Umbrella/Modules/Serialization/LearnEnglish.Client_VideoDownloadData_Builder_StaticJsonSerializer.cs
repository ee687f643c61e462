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
	public sealed class LearnEnglishClient_VideoDownloadData_Builder_StaticJsonSerializer : StaticJsonSerializerBase<LearnEnglish.Client.VideoDownloadData.Builder>
	{
		private static IStaticSerializer<LearnEnglish.Client.VideoDownloadData.Builder> _instance;
		private static readonly Dictionary<string, int> _propertyMap = new Dictionary<string, int>(StringComparer.OrdinalIgnoreCase)
		{
			{ "DOWNLOADURL", 0 },
			{ "SIZE", 1 },
			{ "MIMETYPE", 2 },
			{ "OFFSETS", 3 }
		};

		public LearnEnglishClient_VideoDownloadData_Builder_StaticJsonSerializer() : base(false)
		{
		}

		public static IStaticSerializer<LearnEnglish.Client.VideoDownloadData.Builder> Instance => _instance ?? (_instance = new LearnEnglishClient_VideoDownloadData_Builder_StaticJsonSerializer());

		protected override void ReadProperty(LearnEnglish.Client.VideoDownloadData.Builder entity, string propertyName, JsonReader reader, out char? overChar)
		{
			switch (_propertyMap.UnoGetValueOrDefault(propertyName, -1))
			{
				case 0:
					this.ReadDownloadUrlValue(entity, reader, out overChar);
					break;

				case 1:
					this.ReadSizeValue(entity, reader, out overChar);
					break;

				case 2:
					this.ReadMimeTypeValue(entity, reader, out overChar);
					break;

				case 3:
					this.ReadOffsetsValue(entity, reader, out overChar);
					break;

				default:
					reader.SkipItem(out overChar);
					break;
			}
		}

		private void ReadDownloadUrlValue(LearnEnglish.Client.VideoDownloadData.Builder entity, JsonReader reader, out char? overChar)
		{
			entity.DownloadUrl = reader.ReadString(reader.ReadNonWhiteSpaceChar(), out overChar);
		}

		private void ReadSizeValue(LearnEnglish.Client.VideoDownloadData.Builder entity, JsonReader reader, out char? overChar)
		{
			entity.Size = reader.ReadLong(reader.ReadNonWhiteSpaceChar(), out overChar);
		}

		private void ReadMimeTypeValue(LearnEnglish.Client.VideoDownloadData.Builder entity, JsonReader reader, out char? overChar)
		{
			entity.MimeType = reader.ReadString(reader.ReadNonWhiteSpaceChar(), out overChar);
		}

		private void ReadOffsetsValue(LearnEnglish.Client.VideoDownloadData.Builder entity, JsonReader reader, out char? overChar)
		{
			entity.Offsets = LearnEnglishClient_VideoOffsetsData_StaticJsonSerializer.Instance.Deserialize(reader, reader.ReadNonWhiteSpaceChar(), out overChar);
		}

		protected override void SerializeCore(JsonWriter writer, LearnEnglish.Client.VideoDownloadData.Builder entity)
		{
			if (entity == null)
			{
				writer.WriteNullValue();
				return;
			}

			using (var objectWriter = writer.OpenObject())
			{
				var downloadUrlVar = entity.DownloadUrl;
				if (downloadUrlVar != null)
				{
					objectWriter.WritePropertyName("DownloadUrl");
					writer.WriteStringValue(downloadUrlVar);
				}
				objectWriter.WritePropertyName("Size");
				writer.Write(entity.Size);
				var mimeTypeVar = entity.MimeType;
				if (mimeTypeVar != null)
				{
					objectWriter.WritePropertyName("MimeType");
					writer.WriteStringValue(mimeTypeVar);
				}
				var offsetsVar = entity.Offsets;
				if (offsetsVar != null)
				{
					objectWriter.WritePropertyName("Offsets");
					LearnEnglishClient_VideoOffsetsData_StaticJsonSerializer.Instance.Serialize(writer, offsetsVar);
				}
			}
		}

	}
}
