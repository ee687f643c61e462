using System;
using System.Collections.Generic;
using System.CodeDom.Compiler;
using System.Collections.Immutable;
using Uno;
using Uno.Extensions;
using Uno.Diagnostics;
using Uno.Immutables;
using Uno.Collections;
using Uno.Serialization.Json;
using Uno.Equality;
using Uno.EquatableHelpers;
using LearnEnglish.Client;
namespace Umbrella.Modules.Serialization
{
	[GeneratedCode("StaticSerializerGenerator", "0.0.0.0")]
	public sealed class LearnEnglishClient_ActivityData_Builder_StaticJsonSerializer : StaticJsonSerializerBase<LearnEnglish.Client.ActivityData.Builder>
	{
		static readonly Dictionary<string, int> _propertyMap = new Dictionary<string, int>(14, StringComparer.OrdinalIgnoreCase)
		{
			{ "ID", 0 },
			{ "VERSION", 1 },
			{ "TYPE", 2 },
			{ "TITLE", 3 },
			{ "CONTENTHTML", 4 },
			{ "CONTENTTITLEHTML", 5 },
			{ "HEADERIMAGEID", 6 },
			{ "DIRECTIONLINEHTML", 7 },
			{ "DIRECTIONTITLE", 8 },
			{ "DIRECTIONCONTENTHTML", 9 },
			{ "MULTIPLECHOICECARDS", 10 },
			{ "EVALUATIONMATRIXCARDS", 11 },
			{ "LISTENINGCARDS", 12 },
			{ "ITEMS", 13 },
		};
		public LearnEnglishClient_ActivityData_Builder_StaticJsonSerializer()
			: base(false)
		{
		}
		static Uno.Serialization.Json.IStaticSerializer<LearnEnglish.Client.ActivityData.Builder> _instance;
		public static Uno.Serialization.Json.IStaticSerializer<LearnEnglish.Client.ActivityData.Builder> Instance
		{
			get
			{
				return _instance ?? (_instance = new LearnEnglishClient_ActivityData_Builder_StaticJsonSerializer());
			}
		}
		protected override void ReadProperty(global::LearnEnglish.Client.ActivityData.Builder entity, string propertyName, JsonReader reader, out char? overChar)
		{
			var propertyId = _propertyMap.UnoGetValueOrDefault(propertyName, -1);
			switch (propertyId)
			{
				case 0:
				this.ReadIdValue(entity, reader, out overChar);
				break;
				case 1:
				this.ReadVersionValue(entity, reader, out overChar);
				break;
				case 2:
				this.ReadTypeValue(entity, reader, out overChar);
				break;
				case 3:
				this.ReadTitleValue(entity, reader, out overChar);
				break;
				case 4:
				this.ReadContentHtmlValue(entity, reader, out overChar);
				break;
				case 5:
				this.ReadContentTitleHtmlValue(entity, reader, out overChar);
				break;
				case 6:
				this.ReadHeaderImageIdValue(entity, reader, out overChar);
				break;
				case 7:
				this.ReadDirectionLineHtmlValue(entity, reader, out overChar);
				break;
				case 8:
				this.ReadDirectionTitleValue(entity, reader, out overChar);
				break;
				case 9:
				this.ReadDirectionContentHtmlValue(entity, reader, out overChar);
				break;
				case 10:
				this.ReadMultipleChoiceCardsValue(entity, reader, out overChar);
				break;
				case 11:
				this.ReadEvaluationMatrixCardsValue(entity, reader, out overChar);
				break;
				case 12:
				this.ReadListeningCardsValue(entity, reader, out overChar);
				break;
				case 13:
				this.ReadItemsValue(entity, reader, out overChar);
				break;
				default:
				reader.SkipItem(out overChar);
				break;
			}
		}
		void ReadIdValue(global::LearnEnglish.Client.ActivityData.Builder entity, JsonReader reader, out char? overChar)
		{
			entity.Id = reader.ReadString(reader.ReadNonWhiteSpaceChar(), out overChar);
		}
		void ReadVersionValue(global::LearnEnglish.Client.ActivityData.Builder entity, JsonReader reader, out char? overChar)
		{
			entity.Version = reader.ReadInteger(reader.ReadNonWhiteSpaceChar(), out overChar);
		}
		void ReadTypeValue(global::LearnEnglish.Client.ActivityData.Builder entity, JsonReader reader, out char? overChar)
		{
			entity.Type = reader.ReadString(reader.ReadNonWhiteSpaceChar(), out overChar);
		}
		void ReadTitleValue(global::LearnEnglish.Client.ActivityData.Builder entity, JsonReader reader, out char? overChar)
		{
			entity.Title = reader.ReadString(reader.ReadNonWhiteSpaceChar(), out overChar);
		}
		void ReadContentHtmlValue(global::LearnEnglish.Client.ActivityData.Builder entity, JsonReader reader, out char? overChar)
		{
			entity.ContentHtml = reader.ReadString(reader.ReadNonWhiteSpaceChar(), out overChar);
		}
		void ReadContentTitleHtmlValue(global::LearnEnglish.Client.ActivityData.Builder entity, JsonReader reader, out char? overChar)
		{
			entity.ContentTitleHtml = reader.ReadString(reader.ReadNonWhiteSpaceChar(), out overChar);
		}
		void ReadHeaderImageIdValue(global::LearnEnglish.Client.ActivityData.Builder entity, JsonReader reader, out char? overChar)
		{
			entity.HeaderImageId = reader.ReadString(reader.ReadNonWhiteSpaceChar(), out overChar);
		}
		void ReadDirectionLineHtmlValue(global::LearnEnglish.Client.ActivityData.Builder entity, JsonReader reader, out char? overChar)
		{
			entity.DirectionLineHtml = reader.ReadString(reader.ReadNonWhiteSpaceChar(), out overChar);
		}
		void ReadDirectionTitleValue(global::LearnEnglish.Client.ActivityData.Builder entity, JsonReader reader, out char? overChar)
		{
			entity.DirectionTitle = reader.ReadString(reader.ReadNonWhiteSpaceChar(), out overChar);
		}
		void ReadDirectionContentHtmlValue(global::LearnEnglish.Client.ActivityData.Builder entity, JsonReader reader, out char? overChar)
		{
			entity.DirectionContentHtml = reader.ReadString(reader.ReadNonWhiteSpaceChar(), out overChar);
		}
		void ReadMultipleChoiceCardsValue(global::LearnEnglish.Client.ActivityData.Builder entity, JsonReader reader, out char? overChar)
		{
			var state = reader.OpenCollection(reader.ReadNonWhiteSpaceChar(), out overChar);
			if (state == global::Uno.Serialization.Json.JsonReaderExtension.CollectionType.ForcedSingle)
			{
				var listBuilder = ImmutableList.CreateBuilder<global::LearnEnglish.Client.MultipleChoiceCardData>();
				global::LearnEnglish.Client.MultipleChoiceCardData item = null;
				item = LearnEnglishClient_MultipleChoiceCardData_StaticJsonSerializer.Instance.Deserialize(reader, overChar.Value, out overChar);
				listBuilder.Add(item);
				entity.MultipleChoiceCards = listBuilder.ToImmutable();
				return;
			}
			if (state == global::Uno.Serialization.Json.JsonReaderExtension.CollectionType.Array)
			{
				var listBuilder = ImmutableList.CreateBuilder<global::LearnEnglish.Client.MultipleChoiceCardData>();
				global::LearnEnglish.Client.MultipleChoiceCardData item = null;
				while (reader.MoveToNextCollectionItem(ref overChar))
				{
					item = LearnEnglishClient_MultipleChoiceCardData_StaticJsonSerializer.Instance.Deserialize(reader, overChar ?? reader.ReadNonWhiteSpaceChar(), out overChar);
					listBuilder.Add(item);
				}
				entity.MultipleChoiceCards = listBuilder.ToImmutable();
				return;
			}
		}
		void ReadEvaluationMatrixCardsValue(global::LearnEnglish.Client.ActivityData.Builder entity, JsonReader reader, out char? overChar)
		{
			var state = reader.OpenCollection(reader.ReadNonWhiteSpaceChar(), out overChar);
			if (state == global::Uno.Serialization.Json.JsonReaderExtension.CollectionType.ForcedSingle)
			{
				var listBuilder = ImmutableList.CreateBuilder<global::LearnEnglish.Client.EvaluationMatrixCardData>();
				global::LearnEnglish.Client.EvaluationMatrixCardData item = null;
				item = LearnEnglishClient_EvaluationMatrixCardData_StaticJsonSerializer.Instance.Deserialize(reader, overChar.Value, out overChar);
				listBuilder.Add(item);
				entity.EvaluationMatrixCards = listBuilder.ToImmutable();
				return;
			}
			if (state == global::Uno.Serialization.Json.JsonReaderExtension.CollectionType.Array)
			{
				var listBuilder = ImmutableList.CreateBuilder<global::LearnEnglish.Client.EvaluationMatrixCardData>();
				global::LearnEnglish.Client.EvaluationMatrixCardData item = null;
				while (reader.MoveToNextCollectionItem(ref overChar))
				{
					item = LearnEnglishClient_EvaluationMatrixCardData_StaticJsonSerializer.Instance.Deserialize(reader, overChar ?? reader.ReadNonWhiteSpaceChar(), out overChar);
					listBuilder.Add(item);
				}
				entity.EvaluationMatrixCards = listBuilder.ToImmutable();
				return;
			}
		}
		void ReadListeningCardsValue(global::LearnEnglish.Client.ActivityData.Builder entity, JsonReader reader, out char? overChar)
		{
			var state = reader.OpenCollection(reader.ReadNonWhiteSpaceChar(), out overChar);
			if (state == global::Uno.Serialization.Json.JsonReaderExtension.CollectionType.ForcedSingle)
			{
				var listBuilder = ImmutableList.CreateBuilder<global::LearnEnglish.Client.AudioListeningCardData>();
				global::LearnEnglish.Client.AudioListeningCardData item = null;
				item = LearnEnglishClient_AudioListeningCardData_StaticJsonSerializer.Instance.Deserialize(reader, overChar.Value, out overChar);
				listBuilder.Add(item);
				entity.ListeningCards = listBuilder.ToImmutable();
				return;
			}
			if (state == global::Uno.Serialization.Json.JsonReaderExtension.CollectionType.Array)
			{
				var listBuilder = ImmutableList.CreateBuilder<global::LearnEnglish.Client.AudioListeningCardData>();
				global::LearnEnglish.Client.AudioListeningCardData item = null;
				while (reader.MoveToNextCollectionItem(ref overChar))
				{
					item = LearnEnglishClient_AudioListeningCardData_StaticJsonSerializer.Instance.Deserialize(reader, overChar ?? reader.ReadNonWhiteSpaceChar(), out overChar);
					listBuilder.Add(item);
				}
				entity.ListeningCards = listBuilder.ToImmutable();
				return;
			}
		}
		void ReadItemsValue(global::LearnEnglish.Client.ActivityData.Builder entity, JsonReader reader, out char? overChar)
		{
			var state = reader.OpenCollection(reader.ReadNonWhiteSpaceChar(), out overChar);
			if (state == global::Uno.Serialization.Json.JsonReaderExtension.CollectionType.ForcedSingle)
			{
				var listBuilder = ImmutableList.CreateBuilder<global::LearnEnglish.Client.OrderingItemData>();
				global::LearnEnglish.Client.OrderingItemData item = null;
				item = LearnEnglishClient_OrderingItemData_StaticJsonSerializer.Instance.Deserialize(reader, overChar.Value, out overChar);
				listBuilder.Add(item);
				entity.Items = listBuilder.ToImmutable();
				return;
			}
			if (state == global::Uno.Serialization.Json.JsonReaderExtension.CollectionType.Array)
			{
				var listBuilder = ImmutableList.CreateBuilder<global::LearnEnglish.Client.OrderingItemData>();
				global::LearnEnglish.Client.OrderingItemData item = null;
				while (reader.MoveToNextCollectionItem(ref overChar))
				{
					item = LearnEnglishClient_OrderingItemData_StaticJsonSerializer.Instance.Deserialize(reader, overChar ?? reader.ReadNonWhiteSpaceChar(), out overChar);
					listBuilder.Add(item);
				}
				entity.Items = listBuilder.ToImmutable();
				return;
			}
		}
		protected override void SerializeCore(JsonWriter writer, global::LearnEnglish.Client.ActivityData.Builder entity)
		{
			if (entity == null)
			{
				writer.WriteNullValue();
				return;
			}
			using (var obj = writer.OpenObject())
			{
				var idValue = entity.Id;
				if (idValue != null)
				{
					obj.WritePropertyName("Id");
					writer.WriteStringValue(idValue);
				}
				obj.WritePropertyName("Version");
				writer.Write(entity.Version.ToStringInvariant());
				var typeValue = entity.Type;
				if (typeValue != null)
				{
					obj.WritePropertyName("Type");
					writer.WriteStringValue(typeValue);
				}
				var titleValue = entity.Title;
				if (titleValue != null)
				{
					obj.WritePropertyName("Title");
					writer.WriteStringValue(titleValue);
				}
				var contentHtmlValue = entity.ContentHtml;
				if (contentHtmlValue != null)
				{
					obj.WritePropertyName("ContentHtml");
					writer.WriteStringValue(contentHtmlValue);
				}
				var contentTitleHtmlValue = entity.ContentTitleHtml;
				if (contentTitleHtmlValue != null)
				{
					obj.WritePropertyName("ContentTitleHtml");
					writer.WriteStringValue(contentTitleHtmlValue);
				}
				var headerImageIdValue = entity.HeaderImageId;
				if (headerImageIdValue != null)
				{
					obj.WritePropertyName("HeaderImageId");
					writer.WriteStringValue(headerImageIdValue);
				}
				var directionLineHtmlValue = entity.DirectionLineHtml;
				if (directionLineHtmlValue != null)
				{
					obj.WritePropertyName("DirectionLineHtml");
					writer.WriteStringValue(directionLineHtmlValue);
				}
				var directionTitleValue = entity.DirectionTitle;
				if (directionTitleValue != null)
				{
					obj.WritePropertyName("DirectionTitle");
					writer.WriteStringValue(directionTitleValue);
				}
				var directionContentHtmlValue = entity.DirectionContentHtml;
				if (directionContentHtmlValue != null)
				{
					obj.WritePropertyName("DirectionContentHtml");
					writer.WriteStringValue(directionContentHtmlValue);
				}
				var multipleChoiceCardsValue = entity.MultipleChoiceCards;
				if (multipleChoiceCardsValue != null)
				{
					obj.WritePropertyName("MultipleChoiceCards");
					writer.Write('[');
					var itemVal2 = multipleChoiceCardsValue.GetEnumerator();
					if (itemVal2.MoveNext())
					{
						var itemVal3 = itemVal2.Current;
						if (itemVal3 == null)
						{
							writer.WriteNullValue();
						}
						else
						{
							LearnEnglishClient_MultipleChoiceCardData_StaticJsonSerializer.Instance.Serialize(writer, itemVal3);
						}
						while (itemVal2.MoveNext())
						{
							writer.Write(',');
							var itemVal4 = itemVal2.Current;
							if (itemVal4 == null)
							{
								writer.WriteNullValue();
							}
							else
							{
								LearnEnglishClient_MultipleChoiceCardData_StaticJsonSerializer.Instance.Serialize(writer, itemVal4);
							}
						}
					}
					writer.Write(']');
				}
				var evaluationMatrixCardsValue = entity.EvaluationMatrixCards;
				if (evaluationMatrixCardsValue != null)
				{
					obj.WritePropertyName("EvaluationMatrixCards");
					writer.Write('[');
					var itemVal5 = evaluationMatrixCardsValue.GetEnumerator();
					if (itemVal5.MoveNext())
					{
						var itemVal6 = itemVal5.Current;
						if (itemVal6 == null)
						{
							writer.WriteNullValue();
						}
						else
						{
							LearnEnglishClient_EvaluationMatrixCardData_StaticJsonSerializer.Instance.Serialize(writer, itemVal6);
						}
						while (itemVal5.MoveNext())
						{
							writer.Write(',');
							var itemVal7 = itemVal5.Current;
							if (itemVal7 == null)
							{
								writer.WriteNullValue();
							}
							else
							{
								LearnEnglishClient_EvaluationMatrixCardData_StaticJsonSerializer.Instance.Serialize(writer, itemVal7);
							}
						}
					}
					writer.Write(']');
				}
				var listeningCardsValue = entity.ListeningCards;
				if (listeningCardsValue != null)
				{
					obj.WritePropertyName("ListeningCards");
					writer.Write('[');
					var itemVal8 = listeningCardsValue.GetEnumerator();
					if (itemVal8.MoveNext())
					{
						var itemVal9 = itemVal8.Current;
						if (itemVal9 == null)
						{
							writer.WriteNullValue();
						}
						else
						{
							LearnEnglishClient_AudioListeningCardData_StaticJsonSerializer.Instance.Serialize(writer, itemVal9);
						}
						while (itemVal8.MoveNext())
						{
							writer.Write(',');
							var itemVal10 = itemVal8.Current;
							if (itemVal10 == null)
							{
								writer.WriteNullValue();
							}
							else
							{
								LearnEnglishClient_AudioListeningCardData_StaticJsonSerializer.Instance.Serialize(writer, itemVal10);
							}
						}
					}
					writer.Write(']');
				}
				var itemsValue = entity.Items;
				if (itemsValue != null)
				{
					obj.WritePropertyName("Items");
					writer.Write('[');
					var itemVal11 = itemsValue.GetEnumerator();
					if (itemVal11.MoveNext())
					{
						var itemVal12 = itemVal11.Current;
						if (itemVal12 == null)
						{
							writer.WriteNullValue();
						}
						else
						{
							LearnEnglishClient_OrderingItemData_StaticJsonSerializer.Instance.Serialize(writer, itemVal12);
						}
						while (itemVal11.MoveNext())
						{
							writer.Write(',');
							var itemVal13 = itemVal11.Current;
							if (itemVal13 == null)
							{
								writer.WriteNullValue();
							}
							else
							{
								LearnEnglishClient_OrderingItemData_StaticJsonSerializer.Instance.Serialize(writer, itemVal13);
							}
						}
					}
					writer.Write(']');
				}
			}
		}
	}
}
