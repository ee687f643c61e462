/*
 * Converts ProgressItem.Builder objects to and from JSON, with every member carried as a string.
 * When reading, the base class calls ReadProperty once for each JSON key. That key is looked up in
 * the case-insensitive _propertyMap, and the matching Read*Value method parses the value into the
 * builder; unknown keys are skipped. When writing, SerializeCore emits an object that holds only
 * the non-null members, under camel-case names. The shared Instance is created on first use and
 * reused afterwards.
 */
using Uno.Extensions;
namespace Umbrella.Modules.Serialization
{
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("StaticSerializerGenerator", "0.0.0.0")]
	public sealed class LearnEnglishBusiness_ProgressItem_Builder_StaticJsonSerializer : global::Uno.Serialization.Json.StaticJsonSerializerBase<global::LearnEnglish.Business.ProgressItem.Builder>
	{
		private static global::Uno.Serialization.Json.IStaticSerializer<global::LearnEnglish.Business.ProgressItem.Builder> _instance = null;
		/// <summary>
		/// Maps upper-case key names to the switch cases in ReadProperty. Because the map uses
		/// OrdinalIgnoreCase, the keys "lessonId", "LessonId" and "LESSONID" all resolve to 1. The
		/// JSON key "version" lands on VersionAsString, so the name SerializeCore writes and the
		/// case read here must stay paired.
		/// </summary>
		private static readonly global::System.Collections.Generic.Dictionary<string, int> _propertyMap = new global::System.Collections.Generic.Dictionary<string, int>(6, global::System.StringComparer.OrdinalIgnoreCase)
		{
			{ "ID", 0 }
			, { "LESSONID", 1 }
			, { "TYPE", 2 }
			, { "VERSION", 3 }
			, { "STATUS", 4 }
			, { "VALUE", 5 }
		};

		public LearnEnglishBusiness_ProgressItem_Builder_StaticJsonSerializer() : base(false)
		{
		}

		public static global::Uno.Serialization.Json.IStaticSerializer<global::LearnEnglish.Business.ProgressItem.Builder> Instance
		{
			get
			{
				// Creates the serializer on the first call and returns that same object on every
				// later call.
				return _instance ?? (_instance = new global::Umbrella.Modules.Serialization.LearnEnglishBusiness_ProgressItem_Builder_StaticJsonSerializer());
			}
		}
		protected override void ReadProperty(global::LearnEnglish.Business.ProgressItem.Builder entity, string propertyName, global::Uno.Serialization.Json.JsonReader reader, out char? overChar)
		{
			// A key missing from the map yields -1 and falls to the default branch, which skips
			// the whole value so reading can go on with the next key. For example, a "createdAt"
			// key is discarded and leaves the builder untouched.
			switch (_propertyMap.UnoGetValueOrDefault(propertyName, -1))
			{
				case 0:
				{
					this.ReadIdValue(entity, reader, out overChar);
					return;
				}
				case 1:
				{
					this.ReadLessonIdValue(entity, reader, out overChar);
					return;
				}
				case 2:
				{
					this.ReadTypeValue(entity, reader, out overChar);
					return;
				}
				case 3:
				{
					this.ReadVersionAsStringValue(entity, reader, out overChar);
					return;
				}
				case 4:
				{
					this.ReadStatusValue(entity, reader, out overChar);
					return;
				}
				case 5:
				{
					this.ReadValueValue(entity, reader, out overChar);
					return;
				}
				default:
				{
					reader.SkipItem(out overChar);
					return;
				}
			}
		}
		private void ReadIdValue(global::LearnEnglish.Business.ProgressItem.Builder entity, global::Uno.Serialization.Json.JsonReader reader, out char? overChar)
		{
			// ReadNonWhiteSpaceChar supplies the first character of the value, and ReadString
			// takes it as its starting point. overChar passes back any character read beyond the
			// value, for the caller to continue from. Every Read*Value method below follows the
			// same pattern.
			entity.Id = reader.ReadString(reader.ReadNonWhiteSpaceChar(), out overChar);
		}
		private void ReadLessonIdValue(global::LearnEnglish.Business.ProgressItem.Builder entity, global::Uno.Serialization.Json.JsonReader reader, out char? overChar)
		{
			entity.LessonId = reader.ReadString(reader.ReadNonWhiteSpaceChar(), out overChar);
		}
		private void ReadTypeValue(global::LearnEnglish.Business.ProgressItem.Builder entity, global::Uno.Serialization.Json.JsonReader reader, out char? overChar)
		{
			entity.Type = reader.ReadString(reader.ReadNonWhiteSpaceChar(), out overChar);
		}
		private void ReadVersionAsStringValue(global::LearnEnglish.Business.ProgressItem.Builder entity, global::Uno.Serialization.Json.JsonReader reader, out char? overChar)
		{
			entity.VersionAsString = reader.ReadString(reader.ReadNonWhiteSpaceChar(), out overChar);
		}
		private void ReadStatusValue(global::LearnEnglish.Business.ProgressItem.Builder entity, global::Uno.Serialization.Json.JsonReader reader, out char? overChar)
		{
			entity.Status = reader.ReadString(reader.ReadNonWhiteSpaceChar(), out overChar);
		}
		private void ReadValueValue(global::LearnEnglish.Business.ProgressItem.Builder entity, global::Uno.Serialization.Json.JsonReader reader, out char? overChar)
		{
			entity.Value = reader.ReadString(reader.ReadNonWhiteSpaceChar(), out overChar);
		}
		protected override void SerializeCore(global::Uno.Serialization.Json.JsonWriter writer, global::LearnEnglish.Business.ProgressItem.Builder entity)
		{
			// The given object is null.: return null value
			if (entity == null)
			{
				writer.WriteNullValue();
				return;
			}
			// Each string member is written only when it is non-null, so a null member is left out
			// rather than written as null. Reading that JSON back leaves the member at whatever
			// the target builder already held.
			using (var obj = writer.OpenObject())
			{
				var Id = entity.Id;
				if (Id != null)
				{
					obj.WritePropertyName("id");
					writer.WriteStringValue(Id);
				}
				var LessonId = entity.LessonId;
				if (LessonId != null)
				{
					obj.WritePropertyName("lessonId");
					writer.WriteStringValue(LessonId);
				}
				var Type = entity.Type;
				if (Type != null)
				{
					obj.WritePropertyName("type");
					writer.WriteStringValue(Type);
				}
				var VersionAsString = entity.VersionAsString;
				if (VersionAsString != null)
				{
					// Written as "version" although the member is VersionAsString, which matches
					// the VERSION entry in _propertyMap, so the output reads back into the same
					// member.
					obj.WritePropertyName("version");
					writer.WriteStringValue(VersionAsString);
				}
				var Status = entity.Status;
				if (Status != null)
				{
					obj.WritePropertyName("status");
					writer.WriteStringValue(Status);
				}
				var Value = entity.Value;
				if (Value != null)
				{
					obj.WritePropertyName("value");
					writer.WriteStringValue(Value);
				}

			}
		}
	}
}
