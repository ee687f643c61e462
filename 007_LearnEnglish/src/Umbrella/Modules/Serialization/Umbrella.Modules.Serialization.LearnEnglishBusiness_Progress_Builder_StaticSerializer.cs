/*
 * Converts Progress.Builder objects to and from JSON. The base class calls ReadProperty for each
 * JSON key. ReadProperty finds the key in the case-insensitive _propertyMap and passes the value
 * to a Read*Value method that sets one builder member. Status and Version are parsed as integers,
 * the other members as strings, and unknown keys are skipped. SerializeCore writes the builder
 * back as an object with PascalCase names; it always includes the two integers and includes the
 * strings only when they are non-null.
 */
using Uno.Extensions;
namespace Umbrella.Modules.Serialization
{
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("StaticSerializerGenerator", "0.0.0.0")]
	public sealed class LearnEnglishBusiness_Progress_Builder_StaticJsonSerializer : global::Uno.Serialization.Json.StaticJsonSerializerBase<global::LearnEnglish.Business.Progress.Builder>
	{
		private static global::Uno.Serialization.Json.IStaticSerializer<global::LearnEnglish.Business.Progress.Builder> _instance = null;
		/// <summary>
		/// The numbering follows this type's own member order, not the order used by the
		/// ProgressItem serializer, so check each case in ReadProperty against this map alone. Case
		/// is ignored, so the "Status" name written by SerializeCore matches STATUS.
		/// </summary>
		private static readonly global::System.Collections.Generic.Dictionary<string, int> _propertyMap = new global::System.Collections.Generic.Dictionary<string, int>(6, global::System.StringComparer.OrdinalIgnoreCase)
		{
			{ "STATUS", 0 }
			, { "ITEMID", 1 }
			, { "VALUE", 2 }
			, { "LESSONID", 3 }
			, { "VERSION", 4 }
			, { "TYPE", 5 }
		};

		public LearnEnglishBusiness_Progress_Builder_StaticJsonSerializer() : base(false)
		{
		}

		public static global::Uno.Serialization.Json.IStaticSerializer<global::LearnEnglish.Business.Progress.Builder> Instance
		{
			get
			{
				return _instance ?? (_instance = new global::Umbrella.Modules.Serialization.LearnEnglishBusiness_Progress_Builder_StaticJsonSerializer());
			}
		}
		protected override void ReadProperty(global::LearnEnglish.Business.Progress.Builder entity, string propertyName, global::Uno.Serialization.Json.JsonReader reader, out char? overChar)
		{
			// Unknown keys give -1 and go to the default branch, which skips their value and
			// leaves the builder unchanged.
			switch (_propertyMap.UnoGetValueOrDefault(propertyName, -1))
			{
				case 0:
				{
					this.ReadStatusValue(entity, reader, out overChar);
					return;
				}
				case 1:
				{
					this.ReadItemIdValue(entity, reader, out overChar);
					return;
				}
				case 2:
				{
					this.ReadValueValue(entity, reader, out overChar);
					return;
				}
				case 3:
				{
					this.ReadLessonIdValue(entity, reader, out overChar);
					return;
				}
				case 4:
				{
					this.ReadVersionValue(entity, reader, out overChar);
					return;
				}
				case 5:
				{
					this.ReadTypeValue(entity, reader, out overChar);
					return;
				}
				default:
				{
					reader.SkipItem(out overChar);
					return;
				}
			}
		}
		private void ReadStatusValue(global::LearnEnglish.Business.Progress.Builder entity, global::Uno.Serialization.Json.JsonReader reader, out char? overChar)
		{
			// Status is parsed as a number here, unlike in the ProgressItem serializer, which
			// reads its Status as a string.
			entity.Status = reader.ReadInteger(reader.ReadNonWhiteSpaceChar(), out overChar);
		}
		private void ReadItemIdValue(global::LearnEnglish.Business.Progress.Builder entity, global::Uno.Serialization.Json.JsonReader reader, out char? overChar)
		{
			entity.ItemId = reader.ReadString(reader.ReadNonWhiteSpaceChar(), out overChar);
		}
		private void ReadValueValue(global::LearnEnglish.Business.Progress.Builder entity, global::Uno.Serialization.Json.JsonReader reader, out char? overChar)
		{
			entity.Value = reader.ReadString(reader.ReadNonWhiteSpaceChar(), out overChar);
		}
		private void ReadLessonIdValue(global::LearnEnglish.Business.Progress.Builder entity, global::Uno.Serialization.Json.JsonReader reader, out char? overChar)
		{
			entity.LessonId = reader.ReadString(reader.ReadNonWhiteSpaceChar(), out overChar);
		}
		private void ReadVersionValue(global::LearnEnglish.Business.Progress.Builder entity, global::Uno.Serialization.Json.JsonReader reader, out char? overChar)
		{
			// Version is read as an integer here, whereas ProgressItem keeps its version as a
			// string in VersionAsString.
			entity.Version = reader.ReadInteger(reader.ReadNonWhiteSpaceChar(), out overChar);
		}
		private void ReadTypeValue(global::LearnEnglish.Business.Progress.Builder entity, global::Uno.Serialization.Json.JsonReader reader, out char? overChar)
		{
			entity.Type = reader.ReadString(reader.ReadNonWhiteSpaceChar(), out overChar);
		}
		protected override void SerializeCore(global::Uno.Serialization.Json.JsonWriter writer, global::LearnEnglish.Business.Progress.Builder entity)
		{
			// The given object is null.: return null value
			if (entity == null)
			{
				writer.WriteNullValue();
				return;
			}
			using (var obj = writer.OpenObject())
			{
				// Status and Version have no null check and are always written, so the output
				// object always holds at least these two keys, even when every string member is
				// null.
				obj.WritePropertyName("Status");
				writer.Write(entity.Status);
				// String members are left out when null, so reading the output back leaves those
				// members as the target builder already had them.
				var ItemId = entity.ItemId;
				if (ItemId != null)
				{
					obj.WritePropertyName("ItemId");
					writer.WriteStringValue(ItemId);
				}
				var Value = entity.Value;
				if (Value != null)
				{
					obj.WritePropertyName("Value");
					writer.WriteStringValue(Value);
				}
				var LessonId = entity.LessonId;
				if (LessonId != null)
				{
					obj.WritePropertyName("LessonId");
					writer.WriteStringValue(LessonId);
				}
				obj.WritePropertyName("Version");
				writer.Write(entity.Version);
				var Type = entity.Type;
				if (Type != null)
				{
					obj.WritePropertyName("Type");
					writer.WriteStringValue(Type);
				}

			}
		}
	}
}
