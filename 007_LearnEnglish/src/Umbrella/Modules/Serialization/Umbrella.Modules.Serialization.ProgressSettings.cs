/*
 * Reads and writes ProgressSettings as JSON as a subclass of StaticJsonSerializerBase.
 * ReadProperty maps each property name through a case-insensitive table to one of four readers and
 * skips names it does not know. The Progress list is read element by element through the
 * serializer for Progress and accepts either an array or a single value. SerializeCore writes the
 * same four properties plus IsFrozen, omits null strings and a null list, and hands each non-null
 * list element to the Progress serializer.
 */
using LearnEnglish.Business;
using System;
using System.Collections.Generic;
using System.Collections.Immutable;
using System.Globalization;
using Uno;
using Uno.Extensions;
using Uno.Foundation;
using Uno.Logging;
using Uno.Serialization.Json;
using static Uno.Serialization.Json.JsonReaderExtension;

namespace Umbrella.Modules.Serialization
{
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("StaticSerializerGenerator", "0.0.0.0")]
	public sealed class LearnEnglishBusiness_ProgressSettings_StaticJsonSerializer : StaticJsonSerializerBase<global::LearnEnglish.Business.ProgressSettings>
	{
		/// <summary>
		/// The index values must line up with the cases in ReadProperty. Lookups ignore case, so
		/// "progress" resolves to 3.
		/// </summary>
		static LearnEnglishBusiness_ProgressSettings_StaticJsonSerializer()
		{
			_instance = null;
			var __map = new global::System.Collections.Generic.Dictionary<global::System.String, global::System.Int32>(4, global::System.StringComparer.OrdinalIgnoreCase);
			__map.Add("LASTUPDATE", 0);
			__map.Add("LASTLESSONID", 1);
			__map.Add("LASTACTIVITYID", 2);
			__map.Add("PROGRESS", 3);
			_propertyMap = __map;
		}

		private static global::Uno.Serialization.Json.IStaticSerializer<global::LearnEnglish.Business.ProgressSettings> _instance;

		private static readonly global::System.Collections.Generic.Dictionary<global::System.String, global::System.Int32> _propertyMap;

		/// <summary>
		/// Created on first access and reused afterwards.
		/// </summary>
		public static global::Uno.Serialization.Json.IStaticSerializer<global::LearnEnglish.Business.ProgressSettings> Instance { get { return _instance ?? (_instance = new global::Umbrella.Modules.Serialization.LearnEnglishBusiness_ProgressSettings_StaticJsonSerializer()); } }

		public LearnEnglishBusiness_ProgressSettings_StaticJsonSerializer() : base(false)
		{
		}

		protected override void ReadProperty(global::LearnEnglish.Business.ProgressSettings entity, global::System.String propertyName, global::Uno.Serialization.Json.JsonReader reader, out global::System.Nullable<global::System.Char> overChar)
		{
			// A result of -1 marks a name absent from the map and routes to SkipItem. This also
			// covers the IsFrozen key that SerializeCore writes.
			var propertyIndex = _propertyMap.UnoGetValueOrDefault(propertyName, -1);
			switch (propertyIndex)
			{
				case 0:
					ReadLastUpdateValue(entity, reader, out overChar);
					break;
				case 1:
					ReadLastLessonIdValue(entity, reader, out overChar);
					break;
				case 2:
					ReadLastActivityIdValue(entity, reader, out overChar);
					break;
				case 3:
					ReadProgressValue(entity, reader, out overChar);
					break;
				default:
					reader.SkipItem(out overChar);
					break;
			}
		}

		private void ReadLastUpdateValue(global::LearnEnglish.Business.ProgressSettings entity, global::Uno.Serialization.Json.JsonReader reader, out global::System.Nullable<global::System.Char> overChar)
		{
			// Parsed with the invariant culture, the counterpart of the "o" format used in
			// SerializeCore; text that Parse cannot read makes it throw.
			var str = reader.ReadString(reader.ReadNonWhiteSpaceChar(), out overChar);
			entity.LastUpdate = global::System.DateTimeOffset.Parse(str, global::System.Globalization.CultureInfo.InvariantCulture, System.Globalization.DateTimeStyles.None);
		}

		/// <summary>
		/// Both id readers store the raw string exactly as read.
		/// </summary>
		private void ReadLastLessonIdValue(global::LearnEnglish.Business.ProgressSettings entity, global::Uno.Serialization.Json.JsonReader reader, out global::System.Nullable<global::System.Char> overChar)
		{
			entity.LastLessonId = reader.ReadString(reader.ReadNonWhiteSpaceChar(), out overChar);
		}

		private void ReadLastActivityIdValue(global::LearnEnglish.Business.ProgressSettings entity, global::Uno.Serialization.Json.JsonReader reader, out global::System.Nullable<global::System.Char> overChar)
		{
			entity.LastActivityId = reader.ReadString(reader.ReadNonWhiteSpaceChar(), out overChar);
		}

		private void ReadProgressValue(global::LearnEnglish.Business.ProgressSettings entity, global::Uno.Serialization.Json.JsonReader reader, out global::System.Nullable<global::System.Char> overChar)
		{
			// A single value is wrapped as a one-element list. For an array, every item goes to
			// the Progress serializer along with its first character, taken from overChar when the
			// previous step already read it. An empty array yields an empty list, and any other
			// classification leaves Progress unchanged.
			var objectType = reader.OpenCollection(reader.ReadNonWhiteSpaceChar(), out overChar);
			if (objectType == CollectionType.SingleValue)
			{
				var builder = global::System.Collections.Immutable.ImmutableList.CreateBuilder<global::LearnEnglish.Business.Progress>();
				global::LearnEnglish.Business.Progress item = default(global::LearnEnglish.Business.Progress);
				// The Progress serializer receives the first character already consumed by
				// OpenCollection and returns in overChar what it read beyond the item.
				item = global::Umbrella.Modules.Serialization.LearnEnglishBusiness_Progress_StaticJsonSerializer.Instance.Deserialize(reader, overChar.Value, out overChar);
				builder.Add(item);
				entity.Progress = builder.ToImmutable();
			}
			else if (objectType == CollectionType.Collection)
			{
				var builder = global::System.Collections.Immutable.ImmutableList.CreateBuilder<global::LearnEnglish.Business.Progress>();
				global::LearnEnglish.Business.Progress item = default(global::LearnEnglish.Business.Progress);
				while (reader.MoveToNextCollectionItem(ref overChar))
				{
					item = global::Umbrella.Modules.Serialization.LearnEnglishBusiness_Progress_StaticJsonSerializer.Instance.Deserialize(reader, overChar ?? reader.ReadNonWhiteSpaceChar(), out overChar);
					builder.Add(item);
				}
				entity.Progress = builder.ToImmutable();
			}
		}

		protected override void SerializeCore(global::Uno.Serialization.Json.JsonWriter writer, global::LearnEnglish.Business.ProgressSettings entity)
		{
			if (entity == null)
			{
				writer.WriteNullValue();
			}
			else
			{
				using (var objectWriter = writer.OpenObject())
				{
					// The "o" pattern keeps both the offset and the full tick precision, so
					// ReadLastUpdateValue recovers the same instant.
					var __value_LastUpdate = entity.LastUpdate.ToString("o", CultureInfo.InvariantCulture);

					if (__value_LastUpdate != null)
					{
						objectWriter.WritePropertyName("LastUpdate");
						writer.WriteStringValue(__value_LastUpdate);
					}
					var __value_LastLessonId = entity.LastLessonId;

					// A null id omits its key; LastActivityId below follows the same rule.
					if (__value_LastLessonId != null)
					{
						objectWriter.WritePropertyName("LastLessonId");
						writer.WriteStringValue(__value_LastLessonId);
					}
					var __value_LastActivityId = entity.LastActivityId;

					if (__value_LastActivityId != null)
					{
						objectWriter.WritePropertyName("LastActivityId");
						writer.WriteStringValue(__value_LastActivityId);
					}
					var __value_Progress = entity.Progress;

					if (__value_Progress != null)
					{
						objectWriter.WritePropertyName("Progress");
						writer.Write('[');
						using (var enumerator = __value_Progress.GetEnumerator())
						{

							if (enumerator.MoveNext())
							{
								// A null element is written as a JSON null, so the array keeps its
								// length and positions; any other element goes to the Progress
								// serializer.
								var __enum_current = enumerator.Current;
								if (__enum_current == null)
								{
									writer.WriteNullValue();
								}
								else
								{
									Umbrella.Modules.Serialization.LearnEnglishBusiness_Progress_StaticJsonSerializer.Instance.Serialize(writer, __enum_current);
								}
								while (enumerator.MoveNext())
								{
									// A comma comes before every element after the first, so one
									// item followed by a null gives [{…},null].
									writer.Write(',');
									var __enum_next = enumerator.Current;
									if (__enum_next == null)
									{
										writer.WriteNullValue();
									}
									else
									{
										Umbrella.Modules.Serialization.LearnEnglishBusiness_Progress_StaticJsonSerializer.Instance.Serialize(writer, __enum_next);
									}
								}
							}
						}
						writer.Write(']');
					}
					// IsFrozen is emitted even though ReadProperty has no case for it, so it is
					// skipped when read back.
					objectWriter.WritePropertyName("IsFrozen");
					writer.Write(entity.IsFrozen);
				}
			}
		}
	}
}
