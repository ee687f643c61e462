using Uno.Serialization.Json;
using Umbrella.Modules.Serialization;

namespace Umbrella.Modules.Serialization {
	[System.CodeDom.Compiler.GeneratedCodeAttribute("StaticSerializerGenerator", "0.0.0.0")]
	public sealed class LearnEnglishClient_VideoData_StaticJsonSerializer : Uno.Serialization.Json.IStaticSerializer<LearnEnglish.Client.VideoData>, Uno.Serialization.Json.IStaticSerializer {
		private static Uno.Serialization.Json.IStaticSerializer<LearnEnglish.Client.VideoData> _instance;

		private LearnEnglishClient_VideoData_StaticJsonSerializer() {
		}

		public static Uno.Serialization.Json.IStaticSerializer<LearnEnglish.Client.VideoData> Instance => _instance ?? (_instance = new LearnEnglishClient_VideoData_StaticJsonSerializer());

		private static Uno.Serialization.Json.IStaticSerializer<LearnEnglish.Client.VideoData.Builder> _builder => LearnEnglishClient_VideoData_Builder_StaticJsonSerializer.Instance;

		object Uno.Serialization.Json.IStaticSerializer.Deserialize(Uno.Serialization.Json.JsonReader reader, char firstChar, out char? overChar) => Deserialize(reader, firstChar, out overChar);
		
		public LearnEnglish.Client.VideoData Deserialize(Uno.Serialization.Json.JsonReader reader, char firstChar, out char? overChar)
		{
			var temp = _builder.Deserialize(reader, firstChar, out overChar);
			return ((Uno.IImmutableBuilder<LearnEnglish.Client.VideoData>)temp)?.ToImmutable();
		}
		
		void Uno.Serialization.Json.IStaticSerializer.Serialize(Uno.Serialization.Json.JsonWriter writer, object value) => Serialize(writer, value as LearnEnglish.Client.VideoData);
		
		public void Serialize(Uno.Serialization.Json.JsonWriter writer, LearnEnglish.Client.VideoData entity)
		{
			if (entity == null)
			{
				writer.WriteNullValue();
				return;
			}

			using (var objectWriter = writer.OpenObject())
			{
				if (entity.SourceType is { } entitySourceType)
				{
					objectWriter.WritePropertyName("SourceType");
					writer.WriteStringValue(entitySourceType);
				}
				if (entity.StreamUrl is { } entityStreamUrl)
				{
					objectWriter.WritePropertyName("StreamUrl");
					writer.WriteStringValue(entityStreamUrl);
				}
				if (entity.StreamOffsets is { } entityStreamOffsets)
				{
					objectWriter.WritePropertyName("StreamOffsets");
					LearnEnglishClient_VideoOffsetsData_StaticJsonSerializer.Instance.Serialize(writer, entityStreamOffsets);
				}
				if (entity.Downloads is { } entityDownloads)
				{
					objectWriter.WritePropertyName("Downloads");
					writer.Write('{');
					using (var enumerator = entityDownloads.GetEnumerator())
					{
						if (enumerator.MoveNext())
						{
							writer.WritePropertyName(enumerator.Current.Key);
							var current0 = enumerator.Current.Value;
							if (current0 == null)
							{
								writer.WriteNullValue();
							}
							else
							{
								LearnEnglishClient_VideoDownloadData_StaticJsonSerializer.Instance.Serialize(writer, current0);
							}
							while (enumerator.MoveNext())
							{
								writer.Write(',');
								writer.WritePropertyName(enumerator.Current.Key);
								var current = enumerator.Current.Value;
								if (current == null)
								{
									writer.WriteNullValue();
								}
								else
								{
									LearnEnglishClient_VideoDownloadData_StaticJsonSerializer.Instance.Serialize(writer, current);
								}
							}
						}
					}
					writer.Write('}');
				}
				if (entity.Segments is { } entitySegments)
				{
					objectWriter.WritePropertyName("Segments");
					writer.Write('[');
					using (var enumerator = entitySegments.GetEnumerator())
					{
						if (enumerator.MoveNext())
						{
							var current0 = enumerator.Current;
							if (current0 == null)
							{
								writer.WriteNullValue();
							}
							else
							{
								LearnEnglishClient_VideoSegmentData_StaticJsonSerializer.Instance.Serialize(writer, current0);
							}
							while (enumerator.MoveNext())
							{
								writer.Write(',');
								var current = enumerator.Current;
								if (current == null)
								{
									writer.WriteNullValue();
								}
								else
								{
									LearnEnglishClient_VideoSegmentData_StaticJsonSerializer.Instance.Serialize(writer, current);
								}
							}
						}
					}
					writer.Write(']');
				}
				if (entity.Transcript is { } entityTranscript)
				{
					objectWriter.WritePropertyName("Transcript");
					writer.Write('[');
					using (var enumerator = entityTranscript.GetEnumerator())
					{
						if (enumerator.MoveNext())
						{
							var current0 = enumerator.Current;
							if (current0 == null)
							{
								writer.WriteNullValue();
							}
							else
							{
								LearnEnglishClient_TranscriptItemData_StaticJsonSerializer.Instance.Serialize(writer, current0);
							}
							while (enumerator.MoveNext())
							{
								writer.Write(',');
								var current = enumerator.Current;
								if (current == null)
								{
									writer.WriteNullValue();
								}
								else
								{
									LearnEnglishClient_TranscriptItemData_StaticJsonSerializer.Instance.Serialize(writer, current);
								}
							}
						}
					}
					writer.Write(']');
				}
			}
		}
	}
}
