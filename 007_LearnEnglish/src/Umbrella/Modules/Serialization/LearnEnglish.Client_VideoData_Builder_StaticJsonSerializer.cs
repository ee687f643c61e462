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
	public sealed class LearnEnglishClient_VideoData_Builder_StaticJsonSerializer : StaticJsonSerializerBase<LearnEnglish.Client.VideoData.Builder>
	{
		private static IStaticSerializer<LearnEnglish.Client.VideoData.Builder> _instance;
		private static readonly Dictionary<string, int> _propertyMap = new Dictionary<string, int>(StringComparer.OrdinalIgnoreCase)
		{
			{ "SOURCETYPE", 0 },
			{ "STREAMURL", 1 },
			{ "STREAMOFFSETS", 2 },
			{ "DOWNLOADS", 3 },
			{ "SEGMENTS", 4 },
			{ "TRANSCRIPT", 5 }
		};

		public LearnEnglishClient_VideoData_Builder_StaticJsonSerializer() : base(false)
		{
		}

		public static IStaticSerializer<LearnEnglish.Client.VideoData.Builder> Instance => _instance ?? (_instance = new LearnEnglishClient_VideoData_Builder_StaticJsonSerializer());

		protected override void ReadProperty(LearnEnglish.Client.VideoData.Builder entity, string propertyName, JsonReader reader, out char? overChar)
		{
			switch (_propertyMap.UnoGetValueOrDefault(propertyName, -1))
			{
				case 0:
					this.ReadSourceTypeValue(entity, reader, out overChar);
					break;

				case 1:
					this.ReadStreamUrlValue(entity, reader, out overChar);
					break;

				case 2:
					this.ReadStreamOffsetsValue(entity, reader, out overChar);
					break;

				case 3:
					this.ReadDownloadsValue(entity, reader, out overChar);
					break;

				case 4:
					this.ReadSegmentsValue(entity, reader, out overChar);
					break;

				case 5:
					this.ReadTranscriptValue(entity, reader, out overChar);
					break;

				default:
					reader.SkipItem(out overChar);
					break;
			}
		}

		private void ReadSourceTypeValue(LearnEnglish.Client.VideoData.Builder entity, JsonReader reader, out char? overChar)
		{
			entity.SourceType = reader.ReadString(reader.ReadNonWhiteSpaceChar(), out overChar);
		}

		private void ReadStreamUrlValue(LearnEnglish.Client.VideoData.Builder entity, JsonReader reader, out char? overChar)
		{
			entity.StreamUrl = reader.ReadString(reader.ReadNonWhiteSpaceChar(), out overChar);
		}

		private void ReadStreamOffsetsValue(LearnEnglish.Client.VideoData.Builder entity, JsonReader reader, out char? overChar)
		{
			entity.StreamOffsets = LearnEnglishClient_VideoOffsetsData_StaticJsonSerializer.Instance.Deserialize(reader, reader.ReadNonWhiteSpaceChar(), out overChar);
		}

		private void ReadDownloadsValue(LearnEnglish.Client.VideoData.Builder entity, JsonReader reader, out char? overChar)
		{
			if (reader.OpenObject(reader.ReadNonWhiteSpaceChar(), out overChar))
			{
				var entries = System.Collections.Immutable.ImmutableDictionary.CreateBuilder<string, LearnEnglish.Client.VideoDownloadData>();
				string propertyName = null;
				while (reader.MoveToNextProperty(ref overChar, ref propertyName, false))
				{
					entries[propertyName] = LearnEnglishClient_VideoDownloadData_StaticJsonSerializer.Instance.Deserialize(reader, reader.ReadNonWhiteSpaceChar(), out overChar);
				}
				entity.Downloads = entries.ToImmutable();
			}
		}

		private void ReadSegmentsValue(LearnEnglish.Client.VideoData.Builder entity, JsonReader reader, out char? overChar)
		{
			switch (reader.OpenCollection(reader.ReadNonWhiteSpaceChar(), out overChar))
			{
				case JsonReaderExtension.CollectionType.SingleItem:
					var entries = System.Collections.Immutable.ImmutableList.CreateBuilder<LearnEnglish.Client.VideoSegmentData>();
					LearnEnglish.Client.VideoSegmentData item = null;
					item = LearnEnglishClient_VideoSegmentData_StaticJsonSerializer.Instance.Deserialize(reader, overChar.Value, out overChar);
					entries.Add(item);
					entity.Segments = entries.ToImmutable();
					break;

				case JsonReaderExtension.CollectionType.Collection:
					var entries2 = System.Collections.Immutable.ImmutableList.CreateBuilder<LearnEnglish.Client.VideoSegmentData>();
					LearnEnglish.Client.VideoSegmentData item2 = null;
					while (reader.MoveToNextCollectionItem(ref overChar))
					{
						item2 = LearnEnglishClient_VideoSegmentData_StaticJsonSerializer.Instance.Deserialize(reader, overChar ?? reader.ReadNonWhiteSpaceChar(), out overChar);
						entries2.Add(item2);
					}
					entity.Segments = entries2.ToImmutable();
					break;
			}
		}

		private void ReadTranscriptValue(LearnEnglish.Client.VideoData.Builder entity, JsonReader reader, out char? overChar)
		{
			switch (reader.OpenCollection(reader.ReadNonWhiteSpaceChar(), out overChar))
			{
				case JsonReaderExtension.CollectionType.SingleItem:
					var entries = System.Collections.Immutable.ImmutableList.CreateBuilder<LearnEnglish.Client.TranscriptItemData>();
					LearnEnglish.Client.TranscriptItemData item = null;
					item = LearnEnglishClient_TranscriptItemData_StaticJsonSerializer.Instance.Deserialize(reader, overChar.Value, out overChar);
					entries.Add(item);
					entity.Transcript = entries.ToImmutable();
					break;

				case JsonReaderExtension.CollectionType.Collection:
					var entries2 = System.Collections.Immutable.ImmutableList.CreateBuilder<LearnEnglish.Client.TranscriptItemData>();
					LearnEnglish.Client.TranscriptItemData item2 = null;
					while (reader.MoveToNextCollectionItem(ref overChar))
					{
						item2 = LearnEnglishClient_TranscriptItemData_StaticJsonSerializer.Instance.Deserialize(reader, overChar ?? reader.ReadNonWhiteSpaceChar(), out overChar);
						entries2.Add(item2);
					}
					entity.Transcript = entries2.ToImmutable();
					break;
			}
		}

		protected override void SerializeCore(JsonWriter writer, LearnEnglish.Client.VideoData.Builder entity)
		{
			if (entity == null)
			{
				writer.WriteNullValue();
				return;
			}

			using (var objectWriter = writer.OpenObject())
			{
				var sourceTypeVar = entity.SourceType;
				if (sourceTypeVar != null)
				{
					objectWriter.WritePropertyName("SourceType");
					writer.WriteStringValue(sourceTypeVar);
				}
				var streamUrlVar = entity.StreamUrl;
				if (streamUrlVar != null)
				{
					objectWriter.WritePropertyName("StreamUrl");
					writer.WriteStringValue(streamUrlVar);
				}
				var streamOffsetsVar = entity.StreamOffsets;
				if (streamOffsetsVar != null)
				{
					objectWriter.WritePropertyName("StreamOffsets");
					LearnEnglishClient_VideoOffsetsData_StaticJsonSerializer.Instance.Serialize(writer, streamOffsetsVar);
				}
				var downloadsVar = entity.Downloads;
				if (downloadsVar != null)
				{
					objectWriter.WritePropertyName("Downloads");
					writer.Write('{');
					using (var enumerator = downloadsVar.GetEnumerator())
					{
						if (enumerator.MoveNext())
						{
							writer.WritePropertyName(enumerator.Current.Key);
							var value = enumerator.Current.Value;
							if (value == null)
							{
								writer.WriteNullValue();
							}
							else
							{
								LearnEnglishClient_VideoDownloadData_StaticJsonSerializer.Instance.Serialize(writer, value);
							}
						}
						while (enumerator.MoveNext())
						{
							writer.Write(',');
							writer.WritePropertyName(enumerator.Current.Key);
							var value = enumerator.Current.Value;
							if (value == null)
							{
								writer.WriteNullValue();
							}
							else
							{
								LearnEnglishClient_VideoDownloadData_StaticJsonSerializer.Instance.Serialize(writer, value);
							}
						}
						writer.Write('}');
					}
				}
				var segmentsVar = entity.Segments;
				if (segmentsVar != null)
				{
					objectWriter.WritePropertyName("Segments");
					writer.Write('[');
					using (var enumerator = segmentsVar.GetEnumerator())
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
								LearnEnglishClient_VideoSegmentData_StaticJsonSerializer.Instance.Serialize(writer, item);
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
								LearnEnglishClient_VideoSegmentData_StaticJsonSerializer.Instance.Serialize(writer, item);
							}
						}
						writer.Write(']');
					}
				}
				var transcriptVar = entity.Transcript;
				if (transcriptVar != null)
				{
					objectWriter.WritePropertyName("Transcript");
					writer.Write('[');
					using (var enumerator = transcriptVar.GetEnumerator())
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
								LearnEnglishClient_TranscriptItemData_StaticJsonSerializer.Instance.Serialize(writer, item);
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
								LearnEnglishClient_TranscriptItemData_StaticJsonSerializer.Instance.Serialize(writer, item);
							}
						}
						writer.Write(']');
					}
				}
			}
		}

	}
}
