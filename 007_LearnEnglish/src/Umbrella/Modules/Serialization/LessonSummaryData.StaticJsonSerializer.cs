/*
 * Converts LessonSummaryData.Builder objects to and from JSON, including three lists and one
 * nested Video object. ReadProperty maps each incoming property name through _propertyMap to a
 * reader, and plain values are set directly. Speakers, Assets and Progression are built as
 * immutable lists, with their items read by the SpeakerData, AssetData and LessonProgressionData
 * serializers; Video is read by the VideoData serializer. A list property accepts either a JSON
 * array or a lone object, and a lone object becomes a one-item list. SerializeCore writes the same
 * names back in PascalCase, leaving out null properties and always writing Version, and it writes
 * the lists as arrays by hand.
 */
namespace Umbrella.Modules.Serialization
{
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("StaticSerializerGenerator", "0.0.0.0")]
	public sealed class LearnEnglishClient_LessonSummaryData_Builder_StaticJsonSerializer
		: Uno.Serialization.Json.StaticJsonSerializerBase<LearnEnglish.Client.LessonSummaryData.Builder>
	{
		private static Uno.Serialization.Json.IStaticSerializer<LearnEnglish.Client.LessonSummaryData.Builder> _instance = default;

		/// <summary>
		/// Case-insensitive lookup from property name to switch case. For example,
		/// "thumbnailAssetId" matches THUMBNAILASSETID and returns 6. Entries and case numbers must
		/// change together.
		/// </summary>
		private static readonly System.Collections.Generic.Dictionary<string, int> _propertyMap = new System.Collections.Generic.Dictionary<string, int>(9, System.StringComparer.OrdinalIgnoreCase)
		{
			{ "ID", 0 },
			{ "VERSION", 1 },
			{ "TITLE", 2 },
			{ "LEVEL", 3 },
			{ "SPEAKERS", 4 },
			{ "ASSETS", 5 },
			{ "THUMBNAILASSETID", 6 },
			{ "PROGRESSION", 7 },
			{ "VIDEO", 8 },
		};

		/// <summary>
		/// Created on first access; later calls return the same serializer, which the nested
		/// readers and writers of other types can reach the same way.
		/// </summary>
		public static Uno.Serialization.Json.IStaticSerializer<LearnEnglish.Client.LessonSummaryData.Builder> Instance => _instance ?? (_instance = new LearnEnglishClient_LessonSummaryData_Builder_StaticJsonSerializer());

		public LearnEnglishClient_LessonSummaryData_Builder_StaticJsonSerializer()
			: base(false)
		{
		}

		/// <summary>
		/// Dispatches one property value to its reader. Unknown names yield -1, and their values
		/// are skipped with SkipItem so reading can continue with the next property.
		/// </summary>
		protected override void ReadProperty(LearnEnglish.Client.LessonSummaryData.Builder entity, string propertyName, Uno.Serialization.Json.JsonReader reader, out char? overChar)
		{
			switch (global::Uno.Extensions.DictionaryExtensions.UnoGetValueOrDefault(_propertyMap, propertyName, -1))
			{
				case 0:
					ReadIdValue(entity, reader, out overChar);
					return;
				case 1:
					ReadVersionValue(entity, reader, out overChar);
					return;
				case 2:
					ReadTitleValue(entity, reader, out overChar);
					return;
				case 3:
					ReadLevelValue(entity, reader, out overChar);
					return;
				case 4:
					ReadSpeakersValue(entity, reader, out overChar);
					return;
				case 5:
					ReadAssetsValue(entity, reader, out overChar);
					return;
				case 6:
					ReadThumbnailAssetIdValue(entity, reader, out overChar);
					return;
				case 7:
					ReadProgressionValue(entity, reader, out overChar);
					return;
				case 8:
					ReadVideoValue(entity, reader, out overChar);
					return;
				default:
					reader.SkipItem(out overChar);
					return;
			}
		}

		/// <summary>
		/// Id, Version, Title, Level and ThumbnailAssetId are read the same way: the first
		/// non-whitespace character goes in, the parsed value comes out, and any character read
		/// past the value is returned through overChar.
		/// </summary>
		private void ReadIdValue(LearnEnglish.Client.LessonSummaryData.Builder entity, Uno.Serialization.Json.JsonReader reader, out char? overChar)
		{
			entity.Id = reader.ReadString(reader.ReadNonWhiteSpaceChar(), out overChar);
		}

		private void ReadVersionValue(LearnEnglish.Client.LessonSummaryData.Builder entity, Uno.Serialization.Json.JsonReader reader, out char? overChar)
		{
			entity.Version = reader.ReadInteger(reader.ReadNonWhiteSpaceChar(), out overChar);
		}

		private void ReadTitleValue(LearnEnglish.Client.LessonSummaryData.Builder entity, Uno.Serialization.Json.JsonReader reader, out char? overChar)
		{
			entity.Title = reader.ReadString(reader.ReadNonWhiteSpaceChar(), out overChar);
		}

		private void ReadLevelValue(LearnEnglish.Client.LessonSummaryData.Builder entity, Uno.Serialization.Json.JsonReader reader, out char? overChar)
		{
			entity.Level = reader.ReadString(reader.ReadNonWhiteSpaceChar(), out overChar);
		}

		/// <summary>
		/// Fills Speakers from either a JSON array or a single object. Assets and Progression below
		/// follow the same pattern, each with its own item serializer.
		/// </summary>
		private void ReadSpeakersValue(LearnEnglish.Client.LessonSummaryData.Builder entity, Uno.Serialization.Json.JsonReader reader, out char? overChar)
		{
			// OpenCollection inspects the opening character and reports whether the value is an
			// object or an array. If it returns anything else, neither case runs and Speakers
			// keeps its previous value.
			switch (reader.OpenCollection(reader.ReadNonWhiteSpaceChar(), out overChar))
			{
				case Uno.Serialization.Json.JsonReaderExtension.CollectionType.Object:
					var listValueBuilderObject = global::System.Collections.Immutable.ImmutableList.CreateBuilder<LearnEnglish.Client.SpeakerData>();
					LearnEnglish.Client.SpeakerData itemObject = default;
					// For a lone object, the opening character has already been read and returned
					// in overChar, so overChar.Value is passed on as the start of the item. A
					// single speaker object therefore becomes a one-element Speakers list.
					itemObject = LearnEnglishClient_SpeakerData_StaticJsonSerializer.Instance.Deserialize(reader, overChar.Value, out overChar);
					listValueBuilderObject.Add(itemObject);

					entity.Speakers = listValueBuilderObject.ToImmutable();
					break;
				// The array branch collects any number of items into a fresh builder, so a re-read
				// replaces the previous list instead of appending to it.
				case Uno.Serialization.Json.JsonReaderExtension.CollectionType.Array:
					var listValueBuilderArray = global::System.Collections.Immutable.ImmutableList.CreateBuilder<LearnEnglish.Client.SpeakerData>();
					LearnEnglish.Client.SpeakerData itemArray = default;
					// MoveToNextCollectionItem returns false once no items remain, and it updates
					// overChar by reference. An empty array [] therefore produces an empty list,
					// not null.
					while (reader.MoveToNextCollectionItem(ref overChar))
					{
						// If the previous step already read the item's first character, that
						// character is reused from overChar. Otherwise the next non-whitespace
						// character is read, so the item parser always starts on its opening
						// character.
						itemArray = LearnEnglishClient_SpeakerData_StaticJsonSerializer.Instance.Deserialize(reader, overChar ?? reader.ReadNonWhiteSpaceChar(), out overChar);
						listValueBuilderArray.Add(itemArray);
					}

					// The list is frozen into an immutable list only after every array item has
					// been read.
					entity.Speakers = listValueBuilderArray.ToImmutable();
					break;
			}
		}

		/// <summary>
		/// Same array-or-single-object handling as ReadSpeakersValue, using AssetData items.
		/// </summary>
		private void ReadAssetsValue(LearnEnglish.Client.LessonSummaryData.Builder entity, Uno.Serialization.Json.JsonReader reader, out char? overChar)
		{
			switch (reader.OpenCollection(reader.ReadNonWhiteSpaceChar(), out overChar))
			{
				case Uno.Serialization.Json.JsonReaderExtension.CollectionType.Object:
					var listValueBuilderObject = global::System.Collections.Immutable.ImmutableList.CreateBuilder<LearnEnglish.Client.AssetData>();
					LearnEnglish.Client.AssetData itemObject = default;
					itemObject = LearnEnglishClient_AssetData_StaticJsonSerializer.Instance.Deserialize(reader, overChar.Value, out overChar);
					listValueBuilderObject.Add(itemObject);

					entity.Assets = listValueBuilderObject.ToImmutable();
					break;
				case Uno.Serialization.Json.JsonReaderExtension.CollectionType.Array:
					var listValueBuilderArray = global::System.Collections.Immutable.ImmutableList.CreateBuilder<LearnEnglish.Client.AssetData>();
					LearnEnglish.Client.AssetData itemArray = default;
					while (reader.MoveToNextCollectionItem(ref overChar))
					{
						itemArray = LearnEnglishClient_AssetData_StaticJsonSerializer.Instance.Deserialize(reader, overChar ?? reader.ReadNonWhiteSpaceChar(), out overChar);
						listValueBuilderArray.Add(itemArray);
					}

					entity.Assets = listValueBuilderArray.ToImmutable();
					break;
			}
		}

		private void ReadThumbnailAssetIdValue(LearnEnglish.Client.LessonSummaryData.Builder entity, Uno.Serialization.Json.JsonReader reader, out char? overChar)
		{
			entity.ThumbnailAssetId = reader.ReadString(reader.ReadNonWhiteSpaceChar(), out overChar);
		}

		/// <summary>
		/// Same array-or-single-object handling as ReadSpeakersValue, using LessonProgressionData
		/// items.
		/// </summary>
		private void ReadProgressionValue(LearnEnglish.Client.LessonSummaryData.Builder entity, Uno.Serialization.Json.JsonReader reader, out char? overChar)
		{
			switch (reader.OpenCollection(reader.ReadNonWhiteSpaceChar(), out overChar))
			{
				case Uno.Serialization.Json.JsonReaderExtension.CollectionType.Object:
					var listValueBuilderObject = global::System.Collections.Immutable.ImmutableList.CreateBuilder<LearnEnglish.Client.LessonProgressionData>();
					LearnEnglish.Client.LessonProgressionData itemObject = default;
					itemObject = LearnEnglishClient_LessonProgressionData_StaticJsonSerializer.Instance.Deserialize(reader, overChar.Value, out overChar);
					listValueBuilderObject.Add(itemObject);

					entity.Progression = listValueBuilderObject.ToImmutable();
					break;
				case Uno.Serialization.Json.JsonReaderExtension.CollectionType.Array:
					var listValueBuilderArray = global::System.Collections.Immutable.ImmutableList.CreateBuilder<LearnEnglish.Client.LessonProgressionData>();
					LearnEnglish.Client.LessonProgressionData itemArray = default;
					while (reader.MoveToNextCollectionItem(ref overChar))
					{
						itemArray = LearnEnglishClient_LessonProgressionData_StaticJsonSerializer.Instance.Deserialize(reader, overChar ?? reader.ReadNonWhiteSpaceChar(), out overChar);
						listValueBuilderArray.Add(itemArray);
					}

					entity.Progression = listValueBuilderArray.ToImmutable();
					break;
			}
		}

		private void ReadVideoValue(LearnEnglish.Client.LessonSummaryData.Builder entity, Uno.Serialization.Json.JsonReader reader, out char? overChar)
		{
			// Video is a single nested object, read directly by the VideoData serializer without
			// any list handling.
			entity.Video = LearnEnglishClient_VideoData_StaticJsonSerializer.Instance.Deserialize(reader, reader.ReadNonWhiteSpaceChar(), out overChar);
		}

		/// <summary>
		/// Writes a null builder as JSON null. Otherwise it writes one object whose properties
		/// follow the order of _propertyMap, skipping null strings, null lists and a null Video.
		/// </summary>
		protected override void SerializeCore(Uno.Serialization.Json.JsonWriter writer, LearnEnglish.Client.LessonSummaryData.Builder entity)
		{
			if (entity == null)
			{
				writer.WriteNullValue();
				return;
			}

			using (var jsonWriter = writer.OpenObject())
			{
				var idProperty = entity.Id;
				if (idProperty != null)
				{
					jsonWriter.WritePropertyName(@"Id");
					writer.WriteStringValue(idProperty);
				}

				// Version has no null check and is always written as a long, so the output
				// contains it even when Id is absent.
				jsonWriter.WritePropertyName(@"Version");
				writer.Write((long)entity.Version);

				var titleProperty = entity.Title;
				if (titleProperty != null)
				{
					jsonWriter.WritePropertyName(@"Title");
					writer.WriteStringValue(titleProperty);
				}

				var levelProperty = entity.Level;
				if (levelProperty != null)
				{
					jsonWriter.WritePropertyName(@"Level");
					writer.WriteStringValue(levelProperty);
				}

				// A null list is left out entirely, while an empty list is written as [].
				var speakersProperty = entity.Speakers;
				if (speakersProperty != null)
				{
					jsonWriter.WritePropertyName(@"Speakers");
					// The brackets and commas of the array are written directly on writer, one
					// character at a time.
					writer.Write('[');
					using (var listEnumeratorSpeakers = speakersProperty.GetEnumerator())
					{
						// The first item is written without a comma and every later item with a
						// leading comma. For three speakers the output is [a,b,c], with no
						// trailing comma.
						if (listEnumeratorSpeakers.MoveNext())
						{
							var currentSpeakers = listEnumeratorSpeakers.Current;
							// A null element is written as null, so the array keeps the list's
							// length and each item's position.
							if (currentSpeakers == default)
							{
								writer.WriteNullValue();
							}
							else
							{
								LearnEnglishClient_SpeakerData_StaticJsonSerializer.Instance.Serialize(writer, currentSpeakers);
							}
						}

						while (listEnumeratorSpeakers.MoveNext())
						{
							writer.Write(',');
							var currentSpeakers = listEnumeratorSpeakers.Current;
							if (currentSpeakers == default)
							{
								writer.WriteNullValue();
							}
							else
							{
								LearnEnglishClient_SpeakerData_StaticJsonSerializer.Instance.Serialize(writer, currentSpeakers);
							}
						}
					}
					writer.Write(']');
				}

				// Assets is written exactly like Speakers, with each item going through the
				// AssetData serializer.
				var assetsProperty = entity.Assets;
				if (assetsProperty != null)
				{
					jsonWriter.WritePropertyName(@"Assets");
					writer.Write('[');
					using (var listEnumeratorAssets = assetsProperty.GetEnumerator())
					{
						if (listEnumeratorAssets.MoveNext())
						{
							var currentAssets = listEnumeratorAssets.Current;
							if (currentAssets == default)
							{
								writer.WriteNullValue();
							}
							else
							{
								LearnEnglishClient_AssetData_StaticJsonSerializer.Instance.Serialize(writer, currentAssets);
							}
						}

						while (listEnumeratorAssets.MoveNext())
						{
							writer.Write(',');
							var currentAssets = listEnumeratorAssets.Current;
							if (currentAssets == default)
							{
								writer.WriteNullValue();
							}
							else
							{
								LearnEnglishClient_AssetData_StaticJsonSerializer.Instance.Serialize(writer, currentAssets);
							}
						}
					}
					writer.Write(']');
				}

				var thumbnailAssetIdProperty = entity.ThumbnailAssetId;
				if (thumbnailAssetIdProperty != null)
				{
					jsonWriter.WritePropertyName(@"ThumbnailAssetId");
					writer.WriteStringValue(thumbnailAssetIdProperty);
				}

				// Progression is written exactly like Speakers, with each item going through the
				// LessonProgressionData serializer.
				var progressionProperty = entity.Progression;
				if (progressionProperty != null)
				{
					jsonWriter.WritePropertyName(@"Progression");
					writer.Write('[');
					using (var listEnumeratorProgression = progressionProperty.GetEnumerator())
					{
						if (listEnumeratorProgression.MoveNext())
						{
							var currentProgression = listEnumeratorProgression.Current;
							if (currentProgression == default)
							{
								writer.WriteNullValue();
							}
							else
							{
								LearnEnglishClient_LessonProgressionData_StaticJsonSerializer.Instance.Serialize(writer, currentProgression);
							}
						}

						while (listEnumeratorProgression.MoveNext())
						{
							writer.Write(',');
							var currentProgression = listEnumeratorProgression.Current;
							if (currentProgression == default)
							{
								writer.WriteNullValue();
							}
							else
							{
								LearnEnglishClient_LessonProgressionData_StaticJsonSerializer.Instance.Serialize(writer, currentProgression);
							}
						}
					}
					writer.Write(']');
				}

				// Video is left out when null; otherwise the VideoData serializer writes the
				// nested object right after its name.
				var videoProperty = entity.Video;
				if (videoProperty != default)
				{
					jsonWriter.WritePropertyName(@"Video");
					LearnEnglishClient_VideoData_StaticJsonSerializer.Instance.Serialize(writer, videoProperty);
				}
			}
		}
	}
}
