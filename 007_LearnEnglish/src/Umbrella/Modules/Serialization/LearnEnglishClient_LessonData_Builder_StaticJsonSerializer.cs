using System;
using System.Collections.Generic;
using Uno.Extensions;

using Windows.Foundation;
using Windows.UI;
using Windows.UI.Xaml;
using Windows.UI.Xaml.Controls;
using Windows.UI.Xaml.Controls.Primitives;
using Windows.UI.Xaml.Data;
using Windows.UI.Xaml.Input;
using Windows.UI.Xaml.Media;
using Windows.UI.Xaml.Media.Animation;
using Windows.UI.Xaml.Navigation;
using Uno.Serialization.Json;
using LearnEnglish.Client;

namespace Umbrella.Modules.Serialization
{
	[System.CodeDom.Compiler.GeneratedCodeAttribute("StaticSerializerGenerator", "0.0.0.0")]
	public sealed class LearnEnglishClient_LessonData_Builder_StaticJsonSerializer : StaticJsonSerializerBase<LearnEnglish.Client.LessonData.Builder>
	{
		private static IStaticSerializer<LearnEnglish.Client.LessonData.Builder> _instance;
		private static readonly Dictionary<string, int> _propertyMap = new Dictionary<string, int>(17, StringComparer.OrdinalIgnoreCase)
		{
			{"ID", 0},
			{"VERSION", 1},
			{"TITLE", 2},
			{"LEVEL", 3},
			{"SPEAKERS", 4},
			{"ASSETS", 5},
			{"THUMBNAILASSETID", 6},
			{"PROGRESSION", 7},
			{"VIDEO", 8},
			{"HEROQUOTE", 9},
			{"HEROQUOTEAUTHOR", 10},
			{"HEROIMAGEASSETID", 11},
			{"ACTIVITIESBACKGROUNDASSETID", 12},
			{"WATCHACTIVITYCOVERASSETID", 13},
			{"BEFORE", 14},
			{"AFTER", 15},
			{"SURVEY", 16},
		};

		public LearnEnglishClient_LessonData_Builder_StaticJsonSerializer() : base(false)
		{
		}

		public static IStaticSerializer<LearnEnglish.Client.LessonData.Builder> Instance
		{
			get
			{
				return _instance ?? (_instance = new LearnEnglishClient_LessonData_Builder_StaticJsonSerializer());
			}
		}

		protected override void ReadProperty(LearnEnglish.Client.LessonData.Builder entity, string propertyName, JsonReader reader, out char? overChar)
		{
			switch (_propertyMap.UnoGetValueOrDefault(propertyName, -1))
			{
				case 0:
					ReadIdValue(entity, reader, out overChar);
					break;
				case 1:
					ReadVersionValue(entity, reader, out overChar);
					break;
				case 2:
					ReadTitleValue(entity, reader, out overChar);
					break;
				case 3:
					ReadLevelValue(entity, reader, out overChar);
					break;
				case 4:
					ReadSpeakersValue(entity, reader, out overChar);
					break;
				case 5:
					ReadAssetsValue(entity, reader, out overChar);
					break;
				case 6:
					ReadThumbnailAssetIdValue(entity, reader, out overChar);
					break;
				case 7:
					ReadProgressionValue(entity, reader, out overChar);
					break;
				case 8:
					ReadVideoValue(entity, reader, out overChar);
					break;
				case 9:
					ReadHeroQuoteValue(entity, reader, out overChar);
					break;
				case 10:
					ReadHeroQuoteAuthorValue(entity, reader, out overChar);
					break;
				case 11:
					ReadHeroImageAssetIdValue(entity, reader, out overChar);
					break;
				case 12:
					ReadActivitiesBackgroundAssetIdValue(entity, reader, out overChar);
					break;
				case 13:
					ReadWatchActivityCoverAssetIdValue(entity, reader, out overChar);
					break;
				case 14:
					ReadBeforeValue(entity, reader, out overChar);
					break;
				case 15:
					ReadAfterValue(entity, reader, out overChar);
					break;
				case 16:
					ReadSurveyValue(entity, reader, out overChar);
					break;
				default:
					reader.SkipItem(out overChar);
					break;
			}
		}

		private void ReadIdValue(LearnEnglish.Client.LessonData.Builder entity, JsonReader reader, out char? overChar)
		{
			entity.Id = reader.ReadString(reader.ReadNonWhiteSpaceChar(), out overChar);
		}

		private void ReadVersionValue(LearnEnglish.Client.LessonData.Builder entity, JsonReader reader, out char? overChar)
		{
			entity.Version = reader.ReadInteger(reader.ReadNonWhiteSpaceChar(), out overChar);
		}

		private void ReadTitleValue(LearnEnglish.Client.LessonData.Builder entity, JsonReader reader, out char? overChar)
		{
			entity.Title = reader.ReadString(reader.ReadNonWhiteSpaceChar(), out overChar);
		}

		private void ReadLevelValue(LearnEnglish.Client.LessonData.Builder entity, JsonReader reader, out char? overChar)
		{
			entity.Level = reader.ReadString(reader.ReadNonWhiteSpaceChar(), out overChar);
		}

		private void ReadSpeakersValue(LearnEnglish.Client.LessonData.Builder entity, JsonReader reader, out char? overChar)
		{
			var collectionType = reader.OpenCollection(reader.ReadNonWhiteSpaceChar(), out overChar);
			if (collectionType == JsonReaderExtension.CollectionType.SingleValue)
			{
				var builder = global::System.Collections.Immutable.ImmutableList.CreateBuilder<global::LearnEnglish.Client.SpeakerData>();
				global::LearnEnglish.Client.SpeakerData item = default;
				item = LearnEnglishClient_SpeakerData_StaticJsonSerializer.Instance.Deserialize(reader, overChar.Value, out overChar);
				builder.Add(item);
				entity.Speakers = builder.ToImmutable();
			}
			else if (collectionType == JsonReaderExtension.CollectionType.Collection)
			{
				var builder = global::System.Collections.Immutable.ImmutableList.CreateBuilder<global::LearnEnglish.Client.SpeakerData>();
				global::LearnEnglish.Client.SpeakerData item = default;
				while (reader.MoveToNextCollectionItem(ref overChar))
				{
					item = LearnEnglishClient_SpeakerData_StaticJsonSerializer.Instance.Deserialize(reader, overChar ?? reader.ReadNonWhiteSpaceChar(), out overChar);
					builder.Add(item);
				}
				entity.Speakers = builder.ToImmutable();
			}
		}

		private void ReadAssetsValue(LearnEnglish.Client.LessonData.Builder entity, JsonReader reader, out char? overChar)
		{
			var collectionType = reader.OpenCollection(reader.ReadNonWhiteSpaceChar(), out overChar);
			if (collectionType == JsonReaderExtension.CollectionType.SingleValue)
			{
				var builder = global::System.Collections.Immutable.ImmutableList.CreateBuilder<global::LearnEnglish.Client.AssetData>();
				global::LearnEnglish.Client.AssetData item = default;
				item = LearnEnglishClient_AssetData_StaticJsonSerializer.Instance.Deserialize(reader, overChar.Value, out overChar);
				builder.Add(item);
				entity.Assets = builder.ToImmutable();
			}
			else if (collectionType == JsonReaderExtension.CollectionType.Collection)
			{
				var builder = global::System.Collections.Immutable.ImmutableList.CreateBuilder<global::LearnEnglish.Client.AssetData>();
				global::LearnEnglish.Client.AssetData item = default;
				while (reader.MoveToNextCollectionItem(ref overChar))
				{
					item = LearnEnglishClient_AssetData_StaticJsonSerializer.Instance.Deserialize(reader, overChar ?? reader.ReadNonWhiteSpaceChar(), out overChar);
					builder.Add(item);
				}
				entity.Assets = builder.ToImmutable();
			}
		}

		private void ReadThumbnailAssetIdValue(LearnEnglish.Client.LessonData.Builder entity, JsonReader reader, out char? overChar)
		{
			entity.ThumbnailAssetId = reader.ReadString(reader.ReadNonWhiteSpaceChar(), out overChar);
		}

		private void ReadProgressionValue(LearnEnglish.Client.LessonData.Builder entity, JsonReader reader, out char? overChar)
		{
			var collectionType = reader.OpenCollection(reader.ReadNonWhiteSpaceChar(), out overChar);
			if (collectionType == JsonReaderExtension.CollectionType.SingleValue)
			{
				var builder = global::System.Collections.Immutable.ImmutableList.CreateBuilder<global::LearnEnglish.Client.LessonProgressionData>();
				global::LearnEnglish.Client.LessonProgressionData item = default;
				item = LearnEnglishClient_LessonProgressionData_StaticJsonSerializer.Instance.Deserialize(reader, overChar.Value, out overChar);
				builder.Add(item);
				entity.Progression = builder.ToImmutable();
			}
			else if (collectionType == JsonReaderExtension.CollectionType.Collection)
			{
				var builder = global::System.Collections.Immutable.ImmutableList.CreateBuilder<global::LearnEnglish.Client.LessonProgressionData>();
				global::LearnEnglish.Client.LessonProgressionData item = default;
				while (reader.MoveToNextCollectionItem(ref overChar))
				{
					item = LearnEnglishClient_LessonProgressionData_StaticJsonSerializer.Instance.Deserialize(reader, overChar ?? reader.ReadNonWhiteSpaceChar(), out overChar);
					builder.Add(item);
				}
				entity.Progression = builder.ToImmutable();
			}
		}

		private void ReadVideoValue(LearnEnglish.Client.LessonData.Builder entity, JsonReader reader, out char? overChar)
		{
			entity.Video = LearnEnglishClient_VideoData_StaticJsonSerializer.Instance.Deserialize(reader, reader.ReadNonWhiteSpaceChar(), out overChar);
		}

		private void ReadHeroQuoteValue(LearnEnglish.Client.LessonData.Builder entity, JsonReader reader, out char? overChar)
		{
			entity.HeroQuote = reader.ReadString(reader.ReadNonWhiteSpaceChar(), out overChar);
		}

		private void ReadHeroQuoteAuthorValue(LearnEnglish.Client.LessonData.Builder entity, JsonReader reader, out char? overChar)
		{
			entity.HeroQuoteAuthor = reader.ReadString(reader.ReadNonWhiteSpaceChar(), out overChar);
		}

		private void ReadHeroImageAssetIdValue(LearnEnglish.Client.LessonData.Builder entity, JsonReader reader, out char? overChar)
		{
			entity.HeroImageAssetId = reader.ReadString(reader.ReadNonWhiteSpaceChar(), out overChar);
		}

		private void ReadActivitiesBackgroundAssetIdValue(LearnEnglish.Client.LessonData.Builder entity, JsonReader reader, out char? overChar)
		{
			entity.ActivitiesBackgroundAssetId = reader.ReadString(reader.ReadNonWhiteSpaceChar(), out overChar);
		}

		private void ReadWatchActivityCoverAssetIdValue(LearnEnglish.Client.LessonData.Builder entity, JsonReader reader, out char? overChar)
		{
			entity.WatchActivityCoverAssetId = reader.ReadString(reader.ReadNonWhiteSpaceChar(), out overChar);
		}

		private void ReadBeforeValue(LearnEnglish.Client.LessonData.Builder entity, JsonReader reader, out char? overChar)
		{
			var collectionType = reader.OpenCollection(reader.ReadNonWhiteSpaceChar(), out overChar);
			if (collectionType == JsonReaderExtension.CollectionType.SingleValue)
			{
				var builder = global::System.Collections.Immutable.ImmutableList.CreateBuilder<global::LearnEnglish.Client.ActivityData>();
				global::LearnEnglish.Client.ActivityData item = default;
				item = LearnEnglishClient_ActivityData_StaticJsonSerializer.Instance.Deserialize(reader, overChar.Value, out overChar);
				builder.Add(item);
				entity.Before = builder.ToImmutable();
			}
			else if (collectionType == JsonReaderExtension.CollectionType.Collection)
			{
				var builder = global::System.Collections.Immutable.ImmutableList.CreateBuilder<global::LearnEnglish.Client.ActivityData>();
				global::LearnEnglish.Client.ActivityData item = default;
				while (reader.MoveToNextCollectionItem(ref overChar))
				{
					item = LearnEnglishClient_ActivityData_StaticJsonSerializer.Instance.Deserialize(reader, overChar ?? reader.ReadNonWhiteSpaceChar(), out overChar);
					builder.Add(item);
				}
				entity.Before = builder.ToImmutable();
			}
		}

		private void ReadAfterValue(LearnEnglish.Client.LessonData.Builder entity, JsonReader reader, out char? overChar)
		{
			var collectionType = reader.OpenCollection(reader.ReadNonWhiteSpaceChar(), out overChar);
			if (collectionType == JsonReaderExtension.CollectionType.SingleValue)
			{
				var builder = global::System.Collections.Immutable.ImmutableList.CreateBuilder<global::LearnEnglish.Client.ActivityData>();
				global::LearnEnglish.Client.ActivityData item = default;
				item = LearnEnglishClient_ActivityData_StaticJsonSerializer.Instance.Deserialize(reader, overChar.Value, out overChar);
				builder.Add(item);
				entity.After = builder.ToImmutable();
			}
			else if (collectionType == JsonReaderExtension.CollectionType.Collection)
			{
				var builder = global::System.Collections.Immutable.ImmutableList.CreateBuilder<global::LearnEnglish.Client.ActivityData>();
				global::LearnEnglish.Client.ActivityData item = default;
				while (reader.MoveToNextCollectionItem(ref overChar))
				{
					item = LearnEnglishClient_ActivityData_StaticJsonSerializer.Instance.Deserialize(reader, overChar ?? reader.ReadNonWhiteSpaceChar(), out overChar);
					builder.Add(item);
				}
				entity.After = builder.ToImmutable();
			}
		}

		private void ReadSurveyValue(LearnEnglish.Client.LessonData.Builder entity, JsonReader reader, out char? overChar)
		{
			entity.Survey = LearnEnglishClient_SurveyData_StaticJsonSerializer.Instance.Deserialize(reader, reader.ReadNonWhiteSpaceChar(), out overChar);
		}

		protected override void SerializeCore(JsonWriter writer, LearnEnglish.Client.LessonData.Builder entity)
		{
			if (entity == null)
			{
				writer.WriteNullValue();
				return;
			}
			using (var objectWriter = writer.OpenObject())
			{
				var idValue = entity.Id;
				if (idValue != null)
				{
					objectWriter.WritePropertyName("Id");
					writer.WriteStringValue(idValue);
				}
				objectWriter.WritePropertyName("Version");
				writer.Write((long)entity.Version);
				var titleValue = entity.Title;
				if (titleValue != null)
				{
					objectWriter.WritePropertyName("Title");
					writer.WriteStringValue(titleValue);
				}
				var levelValue = entity.Level;
				if (levelValue != null)
				{
					objectWriter.WritePropertyName("Level");
					writer.WriteStringValue(levelValue);
				}
				var speakersValueCollection = entity.Speakers;
				if (speakersValueCollection != null)
				{
					objectWriter.WritePropertyName("Speakers");
					writer.Write('[');
					using (var e = speakersValueCollection.GetEnumerator())
					{
						if (e.MoveNext())
						{
							var current = e.Current;
							if (current == default)
							{
								writer.WriteNullValue();
							}
							else
							{
								LearnEnglishClient_SpeakerData_StaticJsonSerializer.Instance.Serialize(writer, current);
							}
						}
						while (e.MoveNext())
						{
							writer.Write(',');
							var current = e.Current;
							if (current == default)
							{
								writer.WriteNullValue();
							}
							else
							{
								LearnEnglishClient_SpeakerData_StaticJsonSerializer.Instance.Serialize(writer, current);
							}
						}
					}
					writer.Write(']');
				}
				var assetsValueCollection = entity.Assets;
				if (assetsValueCollection != null)
				{
					objectWriter.WritePropertyName("Assets");
					writer.Write('[');
					using (var e = assetsValueCollection.GetEnumerator())
					{
						if (e.MoveNext())
						{
							var current = e.Current;
							if (current == default)
							{
								writer.WriteNullValue();
							}
							else
							{
								LearnEnglishClient_AssetData_StaticJsonSerializer.Instance.Serialize(writer, current);
							}
						}
						while (e.MoveNext())
						{
							writer.Write(',');
							var current = e.Current;
							if (current == default)
							{
								writer.WriteNullValue();
							}
							else
							{
								LearnEnglishClient_AssetData_StaticJsonSerializer.Instance.Serialize(writer, current);
							}
						}
					}
					writer.Write(']');
				}
				var thumbnailAssetIdValue = entity.ThumbnailAssetId;
				if (thumbnailAssetIdValue != null)
				{
					objectWriter.WritePropertyName("ThumbnailAssetId");
					writer.WriteStringValue(thumbnailAssetIdValue);
				}
				var progressionValueCollection = entity.Progression;
				if (progressionValueCollection != null)
				{
					objectWriter.WritePropertyName("Progression");
					writer.Write('[');
					using (var e = progressionValueCollection.GetEnumerator())
					{
						if (e.MoveNext())
						{
							var current = e.Current;
							if (current == default)
							{
								writer.WriteNullValue();
							}
							else
							{
								LearnEnglishClient_LessonProgressionData_StaticJsonSerializer.Instance.Serialize(writer, current);
							}
						}
						while (e.MoveNext())
						{
							writer.Write(',');
							var current = e.Current;
							if (current == default)
							{
								writer.WriteNullValue();
							}
							else
							{
								LearnEnglishClient_LessonProgressionData_StaticJsonSerializer.Instance.Serialize(writer, current);
							}
						}
					}
					writer.Write(']');
				}
				var videoValue = entity.Video;
				if (videoValue != default)
				{
					objectWriter.WritePropertyName("Video");
					LearnEnglishClient_VideoData_StaticJsonSerializer.Instance.Serialize(writer, videoValue);
				}
				var heroQuoteValue = entity.HeroQuote;
				if (heroQuoteValue != null)
				{
					objectWriter.WritePropertyName("HeroQuote");
					writer.WriteStringValue(heroQuoteValue);
				}
				var heroQuoteAuthorValue = entity.HeroQuoteAuthor;
				if (heroQuoteAuthorValue != null)
				{
					objectWriter.WritePropertyName("HeroQuoteAuthor");
					writer.WriteStringValue(heroQuoteAuthorValue);
				}
				var heroImageAssetIdValue = entity.HeroImageAssetId;
				if (heroImageAssetIdValue != null)
				{
					objectWriter.WritePropertyName("HeroImageAssetId");
					writer.WriteStringValue(heroImageAssetIdValue);
				}
				var activitiesBackgroundAssetIdValue = entity.ActivitiesBackgroundAssetId;
				if (activitiesBackgroundAssetIdValue != null)
				{
					objectWriter.WritePropertyName("ActivitiesBackgroundAssetId");
					writer.WriteStringValue(activitiesBackgroundAssetIdValue);
				}
				var watchActivityCoverAssetIdValue = entity.WatchActivityCoverAssetId;
				if (watchActivityCoverAssetIdValue != null)
				{
					objectWriter.WritePropertyName("WatchActivityCoverAssetId");
					writer.WriteStringValue(watchActivityCoverAssetIdValue);
				}
				var beforeValueCollection = entity.Before;
				if (beforeValueCollection != null)
				{
					objectWriter.WritePropertyName("Before");
					writer.Write('[');
					using (var e = beforeValueCollection.GetEnumerator())
					{
						if (e.MoveNext())
						{
							var current = e.Current;
							if (current == default)
							{
								writer.WriteNullValue();
							}
							else
							{
								LearnEnglishClient_ActivityData_StaticJsonSerializer.Instance.Serialize(writer, current);
							}
						}
						while (e.MoveNext())
						{
							writer.Write(',');
							var current = e.Current;
							if (current == default)
							{
								writer.WriteNullValue();
							}
							else
							{
								LearnEnglishClient_ActivityData_StaticJsonSerializer.Instance.Serialize(writer, current);
							}
						}
					}
					writer.Write(']');
				}
				var afterValueCollection = entity.After;
				if (afterValueCollection != null)
				{
					objectWriter.WritePropertyName("After");
					writer.Write('[');
					using (var e = afterValueCollection.GetEnumerator())
					{
						if (e.MoveNext())
						{
							var current = e.Current;
							if (current == default)
							{
								writer.WriteNullValue();
							}
							else
							{
								LearnEnglishClient_ActivityData_StaticJsonSerializer.Instance.Serialize(writer, current);
							}
						}
						while (e.MoveNext())
						{
							writer.Write(',');
							var current = e.Current;
							if (current == default)
							{
								writer.WriteNullValue();
							}
							else
							{
								LearnEnglishClient_ActivityData_StaticJsonSerializer.Instance.Serialize(writer, current);
							}
						}
					}
					writer.Write(']');
				}
				var surveyValue = entity.Survey;
				if (surveyValue != default)
				{
					objectWriter.WritePropertyName("Survey");
					LearnEnglishClient_SurveyData_StaticJsonSerializer.Instance.Serialize(writer, surveyValue);
				}
			}
		}
	}
}
