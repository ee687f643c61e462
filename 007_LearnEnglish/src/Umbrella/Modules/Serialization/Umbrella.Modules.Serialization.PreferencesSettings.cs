/*
 * Reads and writes PreferencesSettings as JSON as a subclass of StaticJsonSerializerBase.
 * ReadProperty receives a property name and the entity to fill; it turns the name into an index
 * through a case-insensitive map and sends it to one reader per property, skipping names it does
 * not know. The bookmark and survey lists accept either a JSON array or a single bare string.
 * Every reader hands back in overChar the character it read past its value, so the next read can
 * start from it. SerializeCore writes the properties in a fixed order and leaves out null lists
 * and strings.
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
	public sealed class LearnEnglishBusiness_PreferencesSettings_StaticJsonSerializer : StaticJsonSerializerBase<global::LearnEnglish.Business.PreferencesSettings>
	{
		/// <summary>
		/// Fills the lookup map once per type. The keys are upper case, but the comparer is
		/// OrdinalIgnoreCase, so "lastUpdate", "LastUpdate" and "LASTUPDATE" all map to 3. The
		/// numbers must match the case labels in ReadProperty, and adding the same name twice would
		/// make Add throw.
		/// </summary>
		static LearnEnglishBusiness_PreferencesSettings_StaticJsonSerializer()
		{
			_instance = null;
			var __map = new global::System.Collections.Generic.Dictionary<global::System.String, global::System.Int32>(7, global::System.StringComparer.OrdinalIgnoreCase);
			__map.Add("BOOKMARKS", 0);
			__map.Add("ANSWEREDSURVEYS", 1);
			__map.Add("SKIPPEDSURVEYS", 2);
			__map.Add("LASTUPDATE", 3);
			__map.Add("WIFIONLYDOWNLOAD", 4);
			__map.Add("SURVEYSENABLED", 5);
			__map.Add("DOWNLOADQUALITY", 6);
			_propertyMap = __map;
		}

		private static global::Uno.Serialization.Json.IStaticSerializer<global::LearnEnglish.Business.PreferencesSettings> _instance;

		private static readonly global::System.Collections.Generic.Dictionary<global::System.String, global::System.Int32> _propertyMap;

		/// <summary>
		/// Built on first use and cached in _instance; the public constructor still lets callers
		/// make separate instances.
		/// </summary>
		public static global::Uno.Serialization.Json.IStaticSerializer<global::LearnEnglish.Business.PreferencesSettings> Instance { get { return _instance ?? (_instance = new global::Umbrella.Modules.Serialization.LearnEnglishBusiness_PreferencesSettings_StaticJsonSerializer()); } }

		public LearnEnglishBusiness_PreferencesSettings_StaticJsonSerializer() : base(false)
		{
		}

		protected override void ReadProperty(global::LearnEnglish.Business.PreferencesSettings entity, global::System.String propertyName, global::Uno.Serialization.Json.JsonReader reader, out global::System.Nullable<global::System.Char> overChar)
		{
			// A name that is missing from the map gives -1, which falls to the default branch and
			// skips the value. IsFrozen, which SerializeCore writes, has no entry, so it lands
			// there when read back.
			var propertyIndex = _propertyMap.UnoGetValueOrDefault(propertyName, -1);
			switch (propertyIndex)
			{
				case 0:
					ReadBookmarksValue(entity, reader, out overChar);
					break;
				case 1:
					ReadAnsweredSurveysValue(entity, reader, out overChar);
					break;
				case 2:
					ReadSkippedSurveysValue(entity, reader, out overChar);
					break;
				case 3:
					ReadLastUpdateValue(entity, reader, out overChar);
					break;
				case 4:
					ReadWifiOnlyDownloadValue(entity, reader, out overChar);
					break;
				case 5:
					ReadSurveysEnabledValue(entity, reader, out overChar);
					break;
				case 6:
					ReadDownloadQualityValue(entity, reader, out overChar);
					break;
				default:
					reader.SkipItem(out overChar);
					break;
			}
		}

		/// <summary>
		/// OpenCollection classifies the value that starts at the first non-blank character. A
		/// SingleValue such as the bare string "x" becomes the one-item list ["x"]; this branch
		/// needs OpenCollection to have left a character in overChar, because .Value reads it. A
		/// Collection is read item by item until MoveToNextCollectionItem returns false, so []
		/// gives an empty list. Any other classification leaves Bookmarks unchanged.
		/// </summary>
		private void ReadBookmarksValue(global::LearnEnglish.Business.PreferencesSettings entity, global::Uno.Serialization.Json.JsonReader reader, out global::System.Nullable<global::System.Char> overChar)
		{
			var objectType = reader.OpenCollection(reader.ReadNonWhiteSpaceChar(), out overChar);
			if (objectType == CollectionType.SingleValue)
			{
				var builder = global::System.Collections.Immutable.ImmutableList.CreateBuilder<global::System.String>();
				global::System.String item = default(global::System.String);
				item = reader.ReadString(overChar.Value, out overChar);
				builder.Add(item);
				entity.Bookmarks = builder.ToImmutable();
			}
			else if (objectType == CollectionType.Collection)
			{
				var builder = global::System.Collections.Immutable.ImmutableList.CreateBuilder<global::System.String>();
				global::System.String item = default(global::System.String);
				while (reader.MoveToNextCollectionItem(ref overChar))
				{
					// overChar holds a character the previous step already consumed. Only when it
					// is null is a new non-blank character read to start the string.
					item = reader.ReadString(overChar ?? reader.ReadNonWhiteSpaceChar(), out overChar);
					builder.Add(item);
				}
				entity.Bookmarks = builder.ToImmutable();
			}
		}

		/// <summary>
		/// Same steps as ReadBookmarksValue, storing the result in AnsweredSurveys.
		/// </summary>
		private void ReadAnsweredSurveysValue(global::LearnEnglish.Business.PreferencesSettings entity, global::Uno.Serialization.Json.JsonReader reader, out global::System.Nullable<global::System.Char> overChar)
		{
			var objectType = reader.OpenCollection(reader.ReadNonWhiteSpaceChar(), out overChar);
			if (objectType == CollectionType.SingleValue)
			{
				var builder = global::System.Collections.Immutable.ImmutableList.CreateBuilder<global::System.String>();
				global::System.String item = default(global::System.String);
				item = reader.ReadString(overChar.Value, out overChar);
				builder.Add(item);
				entity.AnsweredSurveys = builder.ToImmutable();
			}
			else if (objectType == CollectionType.Collection)
			{
				var builder = global::System.Collections.Immutable.ImmutableList.CreateBuilder<global::System.String>();
				global::System.String item = default(global::System.String);
				while (reader.MoveToNextCollectionItem(ref overChar))
				{
					item = reader.ReadString(overChar ?? reader.ReadNonWhiteSpaceChar(), out overChar);
					builder.Add(item);
				}
				entity.AnsweredSurveys = builder.ToImmutable();
			}
		}

		/// <summary>
		/// Same steps as ReadBookmarksValue, storing the result in SkippedSurveys.
		/// </summary>
		private void ReadSkippedSurveysValue(global::LearnEnglish.Business.PreferencesSettings entity, global::Uno.Serialization.Json.JsonReader reader, out global::System.Nullable<global::System.Char> overChar)
		{
			var objectType = reader.OpenCollection(reader.ReadNonWhiteSpaceChar(), out overChar);
			if (objectType == CollectionType.SingleValue)
			{
				var builder = global::System.Collections.Immutable.ImmutableList.CreateBuilder<global::System.String>();
				global::System.String item = default(global::System.String);
				item = reader.ReadString(overChar.Value, out overChar);
				builder.Add(item);
				entity.SkippedSurveys = builder.ToImmutable();
			}
			else if (objectType == CollectionType.Collection)
			{
				var builder = global::System.Collections.Immutable.ImmutableList.CreateBuilder<global::System.String>();
				global::System.String item = default(global::System.String);
				while (reader.MoveToNextCollectionItem(ref overChar))
				{
					item = reader.ReadString(overChar ?? reader.ReadNonWhiteSpaceChar(), out overChar);
					builder.Add(item);
				}
				entity.SkippedSurveys = builder.ToImmutable();
			}
		}

		/// <summary>
		/// Parses with the invariant culture, the counterpart of the "o" format SerializeCore
		/// writes. A text that DateTimeOffset.Parse cannot read makes it throw.
		/// </summary>
		private void ReadLastUpdateValue(global::LearnEnglish.Business.PreferencesSettings entity, global::Uno.Serialization.Json.JsonReader reader, out global::System.Nullable<global::System.Char> overChar)
		{
			var str = reader.ReadString(reader.ReadNonWhiteSpaceChar(), out overChar);
			entity.LastUpdate = global::System.DateTimeOffset.Parse(str, global::System.Globalization.CultureInfo.InvariantCulture, System.Globalization.DateTimeStyles.None);
		}

		/// <summary>
		/// Unlike the list readers, the value is read directly with ReadBoolean, with no
		/// single-value or array handling.
		/// </summary>
		private void ReadWifiOnlyDownloadValue(global::LearnEnglish.Business.PreferencesSettings entity, global::Uno.Serialization.Json.JsonReader reader, out global::System.Nullable<global::System.Char> overChar)
		{
			entity.WifiOnlyDownload = reader.ReadBoolean(reader.ReadNonWhiteSpaceChar(), out overChar);
		}

		private void ReadSurveysEnabledValue(global::LearnEnglish.Business.PreferencesSettings entity, global::Uno.Serialization.Json.JsonReader reader, out global::System.Nullable<global::System.Char> overChar)
		{
			entity.SurveysEnabled = reader.ReadBoolean(reader.ReadNonWhiteSpaceChar(), out overChar);
		}

		private void ReadDownloadQualityValue(global::LearnEnglish.Business.PreferencesSettings entity, global::Uno.Serialization.Json.JsonReader reader, out global::System.Nullable<global::System.Char> overChar)
		{
			// DownloadQuality keeps the raw string as read, with no check against a set of allowed
			// values.
			entity.DownloadQuality = reader.ReadString(reader.ReadNonWhiteSpaceChar(), out overChar);
		}

		protected override void SerializeCore(global::Uno.Serialization.Json.JsonWriter writer, global::LearnEnglish.Business.PreferencesSettings entity)
		{
			// A null entity is written as a JSON null rather than as an empty object.
			if (entity == null)
			{
				writer.WriteNullValue();
			}
			else
			{
				using (var objectWriter = writer.OpenObject())
				{
					var __value_Bookmarks = entity.Bookmarks;

					if (__value_Bookmarks != null)
					{
						objectWriter.WritePropertyName("Bookmarks");
						// Each list is written as an array by hand. The first item goes out alone
						// and a comma precedes each later one, so two items give ["a","b"] and an
						// empty list gives []. A null list omits the key, so reading the output
						// back never calls ReadBookmarksValue and the property keeps whatever the
						// entity started with.
						writer.Write('[');
						using (var enumerator = __value_Bookmarks.GetEnumerator())
						{

							if (enumerator.MoveNext())
							{
								writer.WriteStringValue(enumerator.Current);
								while (enumerator.MoveNext())
								{
									writer.Write(',');
									writer.WriteStringValue(enumerator.Current);
								}
							}
						}
						writer.Write(']');
					}
					var __value_AnsweredSurveys = entity.AnsweredSurveys;

					if (__value_AnsweredSurveys != null)
					{
						objectWriter.WritePropertyName("AnsweredSurveys");
						writer.Write('[');
						using (var enumerator = __value_AnsweredSurveys.GetEnumerator())
						{

							if (enumerator.MoveNext())
							{
								writer.WriteStringValue(enumerator.Current);
								while (enumerator.MoveNext())
								{
									writer.Write(',');
									writer.WriteStringValue(enumerator.Current);
								}
							}
						}
						writer.Write(']');
					}
					var __value_SkippedSurveys = entity.SkippedSurveys;

					if (__value_SkippedSurveys != null)
					{
						objectWriter.WritePropertyName("SkippedSurveys");
						writer.Write('[');
						using (var enumerator = __value_SkippedSurveys.GetEnumerator())
						{

							if (enumerator.MoveNext())
							{
								writer.WriteStringValue(enumerator.Current);
								while (enumerator.MoveNext())
								{
									writer.Write(',');
									writer.WriteStringValue(enumerator.Current);
								}
							}
						}
						writer.Write(']');
					}
					// Formatted with the round-trip "o" pattern under the invariant culture, which
					// is the form ReadLastUpdateValue parses back.
					var __value_LastUpdate = entity.LastUpdate.ToString("o", CultureInfo.InvariantCulture);

					if (__value_LastUpdate != null)
					{
						objectWriter.WritePropertyName("LastUpdate");
						writer.WriteStringValue(__value_LastUpdate);
					}
					// The two booleans have no null case and are written every time.
					objectWriter.WritePropertyName("WifiOnlyDownload");
					writer.Write(entity.WifiOnlyDownload);
					objectWriter.WritePropertyName("SurveysEnabled");
					writer.Write(entity.SurveysEnabled);
					var __value_DownloadQuality = entity.DownloadQuality;

					if (__value_DownloadQuality != null)
					{
						objectWriter.WritePropertyName("DownloadQuality");
						writer.WriteStringValue(__value_DownloadQuality);
					}
					// IsFrozen is written out, but the property map has no key for it, so it is
					// skipped on reading.
					objectWriter.WritePropertyName("IsFrozen");
					writer.Write(entity.IsFrozen);
				}
			}
		}
	}
}
