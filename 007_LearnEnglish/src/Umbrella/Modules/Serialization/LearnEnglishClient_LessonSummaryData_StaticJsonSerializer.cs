/*
 * Converts LessonSummaryData to and from JSON. Reading is handed to the serializer for
 * LessonSummaryData.Builder, and the builder it returns is turned into an immutable instance.
 * Writing emits one JSON object with Version always present and each other property only when it
 * is not null, passing list elements and Video to the matching per-type serializers' Instance
 * singletons. Instances come only through Instance, since the constructor is private.
 */
namespace Umbrella.Modules.Serialization
{
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("StaticSerializerGenerator", "0.0.0.0")]
	public sealed class LearnEnglishClient_LessonSummaryData_StaticJsonSerializer : global::Uno.Serialization.Json.IStaticSerializer<global::LearnEnglish.Client.LessonSummaryData>, global::Uno.Serialization.Json.IStaticSerializer
	{
		private static global::Uno.Serialization.Json.IStaticSerializer<global::LearnEnglish.Client.LessonSummaryData> _instance;
		private LearnEnglishClient_LessonSummaryData_StaticJsonSerializer()
		{
		}

		/// <summary>
		/// Created on first read of Instance, with no lock; the class has no instance fields, so
		/// any instance that gets created behaves the same.
		/// </summary>
		public static global::Uno.Serialization.Json.IStaticSerializer<global::LearnEnglish.Client.LessonSummaryData> Instance => _instance ?? (_instance = new LearnEnglishClient_LessonSummaryData_StaticJsonSerializer());

		/// <summary>
		/// Non-generic entry point that forwards to the typed Deserialize and returns its result as
		/// object.
		/// </summary>
		object global::Uno.Serialization.Json.IStaticSerializer.Deserialize(global::Uno.Serialization.Json.JsonReader reader, char firstChar, out char? overChar)
			=> Deserialize(reader, firstChar, out overChar);
		/// <summary>
		/// The builder serializer does all the parsing. Its result is cast to IImmutableBuilder,
		/// and the null-conditional call means a null result gives null here instead of throwing.
		/// overChar is passed through unchanged from that call.
		/// </summary>
		public LearnEnglish.Client.LessonSummaryData Deserialize(global::Uno.Serialization.Json.JsonReader reader, char firstChar, out char? overChar)
			=> ((global::Uno.IImmutableBuilder<global::LearnEnglish.Client.LessonSummaryData>)_builder.Deserialize(reader, firstChar, out overChar))?.ToImmutable();

		/// <summary>
		/// Read again on each use; it returns the builder serializer's own singleton.
		/// </summary>
		private static global::Uno.Serialization.Json.IStaticSerializer<global::LearnEnglish.Client.LessonSummaryData.Builder> _builder => global::Umbrella.Modules.Serialization.LearnEnglishClient_LessonSummaryData_Builder_StaticJsonSerializer.Instance;
		/// <summary>
		/// The `as` cast turns a value of any other type into null, so it is written as a JSON null
		/// literal rather than raising an error.
		/// </summary>
		void global::Uno.Serialization.Json.IStaticSerializer.Serialize(global::Uno.Serialization.Json.JsonWriter writer, object value)
			=> Serialize(writer, value as global::LearnEnglish.Client.LessonSummaryData);
		public void Serialize(global::Uno.Serialization.Json.JsonWriter writer, global::LearnEnglish.Client.LessonSummaryData entity)
		{
			// A null entity becomes the null literal, and the method returns before any object is
			// opened.
			if (entity == null)
			{
				writer.WriteNullValue();
				return;
			}

			// obj is disposed when this block ends, including when a nested serializer throws.
			using (var obj = global::Uno.Serialization.Json.JsonWriterExtensions.OpenObject(writer))
			{
				var __p_Id__Id = entity.Id;
				// Null reference properties are left out entirely, not written as null, so a
				// reader must accept missing keys.
				if (__p_Id__Id != null)
				{
					obj.WritePropertyName("Id");
					writer.WriteStringValue(__p_Id__Id);
				}

				// Version is written unconditionally because it has no null check.
				obj.WritePropertyName("Version");
				writer.Write(entity.Version);

				var __p_Title__Title = entity.Title;
				if (__p_Title__Title != null)
				{
					obj.WritePropertyName("Title");
					writer.WriteStringValue(__p_Title__Title);
				}

				var __p_Level__Level = entity.Level;
				if (__p_Level__Level != null)
				{
					obj.WritePropertyName("Level");
					writer.WriteStringValue(__p_Level__Level);
				}

				var __p_Speakers__Speakers = entity.Speakers;
				if (__p_Speakers__Speakers != null)
				{
					obj.WritePropertyName("Speakers");
					writer.Write('[');

					using (var _e_Speakers__Speakers = __p_Speakers__Speakers.GetEnumerator())
					{
						// The first element is written with no leading comma, and each later
						// element gets one. For example, speakers a, b and c give [a,b,c], an
						// empty list gives [], and a null element becomes null inside the array.
						if (_e_Speakers__Speakers.MoveNext())
						{
							var v = _e_Speakers__Speakers.Current;
							if (v == null)
							{
								writer.WriteNullValue();
							}
							else
							{
								global::Umbrella.Modules.Serialization.LearnEnglishClient_SpeakerData_StaticJsonSerializer.Instance.Serialize(writer, v);
							}
						}

						while (_e_Speakers__Speakers.MoveNext())
						{
							writer.Write(',');
							var v = _e_Speakers__Speakers.Current;
							if (v == null)
							{
								writer.WriteNullValue();
							}
							else
							{
								global::Umbrella.Modules.Serialization.LearnEnglishClient_SpeakerData_StaticJsonSerializer.Instance.Serialize(writer, v);
							}
						}
					}

					// Closes the array, which was opened only because the list itself was not
					// null.
					writer.Write(']');
				}

				var __p_Assets__Assets = entity.Assets;
				if (__p_Assets__Assets != null)
				{
					obj.WritePropertyName("Assets");
					// Same comma and null-element pattern as Speakers, with elements written by
					// the AssetData serializer.
					writer.Write('[');

					using (var _e_Assets__Assets = __p_Assets__Assets.GetEnumerator())
					{
						if (_e_Assets__Assets.MoveNext())
						{
							var v = _e_Assets__Assets.Current;
							if (v == null)
							{
								writer.WriteNullValue();
							}
							else
							{
								global::Umbrella.Modules.Serialization.LearnEnglishClient_AssetData_StaticJsonSerializer.Instance.Serialize(writer, v);
							}
						}

						while (_e_Assets__Assets.MoveNext())
						{
							writer.Write(',');
							var v = _e_Assets__Assets.Current;
							if (v == null)
							{
								writer.WriteNullValue();
							}
							else
							{
								global::Umbrella.Modules.Serialization.LearnEnglishClient_AssetData_StaticJsonSerializer.Instance.Serialize(writer, v);
							}
						}
					}

					writer.Write(']');
				}

				var __p_ThumbnailAssetId__ThumbnailAssetId = entity.ThumbnailAssetId;
				if (__p_ThumbnailAssetId__ThumbnailAssetId != null)
				{
					obj.WritePropertyName("ThumbnailAssetId");
					writer.WriteStringValue(__p_ThumbnailAssetId__ThumbnailAssetId);
				}

				var __p_Progression__Progression = entity.Progression;
				if (__p_Progression__Progression != null)
				{
					obj.WritePropertyName("Progression");
					// Same array pattern again, with elements written by the LessonProgressionData
					// serializer.
					writer.Write('[');

					using (var _e_Progression__Progression = __p_Progression__Progression.GetEnumerator())
					{
						if (_e_Progression__Progression.MoveNext())
						{
							var v = _e_Progression__Progression.Current;
							if (v == null)
							{
								writer.WriteNullValue();
							}
							else
							{
								global::Umbrella.Modules.Serialization.LearnEnglishClient_LessonProgressionData_StaticJsonSerializer.Instance.Serialize(writer, v);
							}
						}

						while (_e_Progression__Progression.MoveNext())
						{
							writer.Write(',');
							var v = _e_Progression__Progression.Current;
							if (v == null)
							{
								writer.WriteNullValue();
							}
							else
							{
								global::Umbrella.Modules.Serialization.LearnEnglishClient_LessonProgressionData_StaticJsonSerializer.Instance.Serialize(writer, v);
							}
						}
					}

					writer.Write(']');
				}

				var __p_Video__Video = entity.Video;
				if (__p_Video__Video != null)
				{
					obj.WritePropertyName("Video");
					// Written as a nested value by the VideoData serializer; a null Video never
					// reaches it because the property is skipped above.
					global::Umbrella.Modules.Serialization.LearnEnglishClient_VideoData_StaticJsonSerializer.Instance.Serialize(writer, __p_Video__Video);
				}
			}
		}
	}
}
