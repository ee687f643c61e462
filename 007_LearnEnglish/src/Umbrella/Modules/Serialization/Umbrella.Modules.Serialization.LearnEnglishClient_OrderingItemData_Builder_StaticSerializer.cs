/*
 * Converts OrderingItemData.Builder objects to and from JSON. The base class calls ReadProperty
 * for each key, and ReadProperty looks the key up in the case-insensitive _propertyMap. It sets
 * ContentHtml and Id as strings and CorrectOrder and Version as integers, skipping unknown keys.
 * SerializeCore writes the strings only when they are non-null and always writes the two integers.
 */
using Uno.Extensions;
namespace Umbrella.Modules.Serialization
{
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("StaticSerializerGenerator", "0.0.0.0")]
	public sealed class LearnEnglishClient_OrderingItemData_Builder_StaticJsonSerializer : global::Uno.Serialization.Json.StaticJsonSerializerBase<global::LearnEnglish.Client.OrderingItemData.Builder>
	{
		private static global::Uno.Serialization.Json.IStaticSerializer<global::LearnEnglish.Client.OrderingItemData.Builder> _instance = null;
		/// <summary>
		/// CORRECTORDER maps to 1, and because matching ignores case, "correctOrder" in the JSON
		/// reaches ReadCorrectOrderValue.
		/// </summary>
		private static readonly global::System.Collections.Generic.Dictionary<string, int> _propertyMap = new global::System.Collections.Generic.Dictionary<string, int>(4, global::System.StringComparer.OrdinalIgnoreCase)
		{
			{ "CONTENTHTML", 0 }
			, { "CORRECTORDER", 1 }
			, { "ID", 2 }
			, { "VERSION", 3 }
		};

		public LearnEnglishClient_OrderingItemData_Builder_StaticJsonSerializer() : base(false)
		{
		}

		public static global::Uno.Serialization.Json.IStaticSerializer<global::LearnEnglish.Client.OrderingItemData.Builder> Instance
		{
			get
			{
				return _instance ?? (_instance = new global::Umbrella.Modules.Serialization.LearnEnglishClient_OrderingItemData_Builder_StaticJsonSerializer());
			}
		}
		protected override void ReadProperty(global::LearnEnglish.Client.OrderingItemData.Builder entity, string propertyName, global::Uno.Serialization.Json.JsonReader reader, out char? overChar)
		{
			// Unmatched keys give -1 and go to SkipItem, leaving the builder unchanged for that
			// key.
			switch (_propertyMap.UnoGetValueOrDefault(propertyName, -1))
			{
				case 0:
				{
					this.ReadContentHtmlValue(entity, reader, out overChar);
					return;
				}
				case 1:
				{
					this.ReadCorrectOrderValue(entity, reader, out overChar);
					return;
				}
				case 2:
				{
					this.ReadIdValue(entity, reader, out overChar);
					return;
				}
				case 3:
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
		private void ReadContentHtmlValue(global::LearnEnglish.Client.OrderingItemData.Builder entity, global::Uno.Serialization.Json.JsonReader reader, out char? overChar)
		{
			entity.ContentHtml = reader.ReadString(reader.ReadNonWhiteSpaceChar(), out overChar);
		}
		private void ReadCorrectOrderValue(global::LearnEnglish.Client.OrderingItemData.Builder entity, global::Uno.Serialization.Json.JsonReader reader, out char? overChar)
		{
			// CorrectOrder is parsed as an integer; no range or uniqueness across items is checked
			// here.
			entity.CorrectOrder = reader.ReadInteger(reader.ReadNonWhiteSpaceChar(), out overChar);
		}
		private void ReadIdValue(global::LearnEnglish.Client.OrderingItemData.Builder entity, global::Uno.Serialization.Json.JsonReader reader, out char? overChar)
		{
			entity.Id = reader.ReadString(reader.ReadNonWhiteSpaceChar(), out overChar);
		}
		private void ReadVersionValue(global::LearnEnglish.Client.OrderingItemData.Builder entity, global::Uno.Serialization.Json.JsonReader reader, out char? overChar)
		{
			entity.Version = reader.ReadInteger(reader.ReadNonWhiteSpaceChar(), out overChar);
		}
		protected override void SerializeCore(global::Uno.Serialization.Json.JsonWriter writer, global::LearnEnglish.Client.OrderingItemData.Builder entity)
		{
			// The given object is null.: return null value
			if (entity == null)
			{
				writer.WriteNullValue();
				return;
			}
			using (var obj = writer.OpenObject())
			{
				var ContentHtml = entity.ContentHtml;
				if (ContentHtml != null)
				{
					obj.WritePropertyName("ContentHtml");
					writer.WriteStringValue(ContentHtml);
				}
				// CorrectOrder and Version are written without a null check, so both keys are
				// always present, even when ContentHtml and Id are null and left out.
				obj.WritePropertyName("CorrectOrder");
				writer.Write(entity.CorrectOrder);
				var Id = entity.Id;
				if (Id != null)
				{
					obj.WritePropertyName("Id");
					writer.WriteStringValue(Id);
				}
				obj.WritePropertyName("Version");
				writer.Write(entity.Version);

			}
		}
	}
}
