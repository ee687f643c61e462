/*
 * Maps AssetData.Builder objects to and from JSON objects with three string fields. Reading goes
 * through ReadProperty, which turns the incoming property name into an index using a
 * case-insensitive map. It then calls the matching reader to store the string on the builder, and
 * names outside the map are skipped. SerializeCore writes the object back and leaves out any field
 * that is null, so a builder with all three fields null becomes an object with no properties.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Collections.Immutable;
using Uno.Extensions;
using Uno.Serialization;
using Uno.Serialization.Json;

namespace Umbrella.Modules.Serialization
{
	[global::System.CodeDom.Compiler.GeneratedCode ("StaticSerializerGenerator", "0.0.0.0")]
	public sealed class LearnEnglishClient_AssetData_Builder_StaticJsonSerializer : StaticJsonSerializerBase<global::LearnEnglish.Client.AssetData.Builder>
	{
		public LearnEnglishClient_AssetData_Builder_StaticJsonSerializer()
		: base(false)
		{
		}

		/// <summary>
		/// A single shared serializer, built lazily the first time Instance is read.
		/// </summary>
		private static IStaticSerializer<global::LearnEnglish.Client.AssetData.Builder> _instance;
		public static IStaticSerializer<global::LearnEnglish.Client.AssetData.Builder> Instance
		{
			get { return (_instance ?? (_instance = new LearnEnglishClient_AssetData_Builder_StaticJsonSerializer())); }
		}
		/// <summary>
		/// The lookup ignores case, so "mimeType" and "MIMETYPE" both resolve to 1; each value must
		/// match a case label in ReadProperty.
		/// </summary>
		private static readonly System.Collections.Generic.Dictionary<string, global::System.Int32> _propertyMap = new System.Collections.Generic.Dictionary<string, global::System.Int32>(3, global::System.StringComparer.OrdinalIgnoreCase)
		{
			{"ID", 0},
			{"MIMETYPE", 1},
			{"URL", 2},
		};

		protected override void ReadProperty(global::LearnEnglish.Client.AssetData.Builder entity, global::System.String propertyName, global::Uno.Serialization.Json.JsonReader reader, out global::System.Nullable<char> overChar)
		{
			switch (_propertyMap.UnoGetValueOrDefault(propertyName, -1))
			{
				case 0:
					ReadIdValue(entity, reader, out overChar);
					break;
				case 1:
					ReadMimeTypeValue(entity, reader, out overChar);
					break;
				case 2:
					ReadUrlValue(entity, reader, out overChar);
					break;
				default:
					// Any other property name is consumed by SkipItem, so parsing carries on with
					// the next property instead of failing.
					reader.SkipItem(out overChar);
					break;
			}
		}

		private void ReadIdValue(global::LearnEnglish.Client.AssetData.Builder entity, global::Uno.Serialization.Json.JsonReader reader, out global::System.Nullable<char> overChar)
		{
			// The first non-whitespace char opens the value and is handed to ReadString, which
			// parses the rest; overChar is passed back up unchanged.
			entity.Id = reader.ReadString(reader.ReadNonWhiteSpaceChar(), out overChar);
		}

		private void ReadMimeTypeValue(global::LearnEnglish.Client.AssetData.Builder entity, global::Uno.Serialization.Json.JsonReader reader, out global::System.Nullable<char> overChar)
		{
			entity.MimeType = reader.ReadString(reader.ReadNonWhiteSpaceChar(), out overChar);
		}

		private void ReadUrlValue(global::LearnEnglish.Client.AssetData.Builder entity, global::Uno.Serialization.Json.JsonReader reader, out global::System.Nullable<char> overChar)
		{
			entity.Url = reader.ReadString(reader.ReadNonWhiteSpaceChar(), out overChar);
		}

		protected override void SerializeCore(global::Uno.Serialization.Json.JsonWriter writer, global::LearnEnglish.Client.AssetData.Builder entity)
		{
			// A null entity serializes as a JSON null.
			if (entity == null)
			{
				writer.WriteNullValue();
				return;
			}
			using (var objectWriter = writer.OpenObject())
			{
				// Fields are written in the order Id, MimeType, Url, and each is written only when
				// it is non-null.
				if (entity.Id != null)
				{
					objectWriter.WritePropertyName("Id");
					writer.WriteStringValue(entity.Id);
				}
				if (entity.MimeType != null)
				{
					objectWriter.WritePropertyName("MimeType");
					writer.WriteStringValue(entity.MimeType);
				}
				if (entity.Url != null)
				{
					objectWriter.WritePropertyName("Url");
					writer.WriteStringValue(entity.Url);
				}
			}
		}
	}
}
