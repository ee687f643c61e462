/*
 * Converts four immutable client types (lessons, assets, answers and activities) to and from JSON
 * through lazily created singleton serializers reached via their static Instance properties.
 * Reading does no parsing here: each Deserialize hands the reader to the matching builder
 * serializer and turns the builder it returns into the immutable entity. Writing opens one JSON
 * object and emits the properties in a fixed order, leaving out reference properties that are null
 * and writing value properties unconditionally. Nested objects and list elements are passed to the
 * Instance of their own type's serializer, so a lesson's Before and After activities go through
 * the ActivityData serializer defined below.
 */
#pragma warning disable // Disable all warnings

namespace Umbrella.Modules.Serialization
{
	#region LearnEnglish.Client.LessonData

	/// <summary>
	/// Writes a LessonData as one JSON object whose nested speakers, assets, progression entries,
	/// video, activities and survey are written by their own serializers; reading goes through the
	/// LessonData.Builder serializer.
	/// </summary>
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("StaticSerializerGenerator", "0.0.0.0")]
	public sealed class LearnEnglishClient_LessonData_StaticJsonSerializer : global::Uno.Serialization.Json.IStaticSerializer<global::LearnEnglish.Client.LessonData>
	{
		/// <summary>
		/// Holds the singleton once Instance has been read; it stays null until then.
		/// </summary>
		private static global::Uno.Serialization.Json.IStaticSerializer<global::LearnEnglish.Client.LessonData> _instance;

		/// <summary>
		/// The private constructor leaves Instance as the only way to get this serializer.
		/// </summary>
		private LearnEnglishClient_LessonData_StaticJsonSerializer()
		{
		}

		/// <summary>
		/// Creates the serializer on first access and reuses it afterwards; the check and the
		/// assignment run without a lock, so concurrent first calls can each build an instance, but
		/// the class keeps no instance state, so every instance writes the same output.
		/// </summary>
		public static global::Uno.Serialization.Json.IStaticSerializer<global::LearnEnglish.Client.LessonData> Instance => _instance ?? (_instance = new global::Umbrella.Modules.Serialization.LearnEnglishClient_LessonData_StaticJsonSerializer());

		/// <summary>
		/// Looked up on every use rather than cached, so it always returns whatever the builder
		/// serializer's own Instance returns at that moment.
		/// </summary>
		private static global::Uno.Serialization.Json.IStaticSerializer<global::LearnEnglish.Client.LessonData.Builder> _builder => global::Umbrella.Modules.Serialization.LearnEnglishClient_LessonData_Builder_StaticJsonSerializer.Instance;

		/// <summary>
		/// Satisfies the non-generic interface by forwarding to the typed overload, so callers
		/// holding only IStaticSerializer get the same LessonData result.
		/// </summary>
		object global::Uno.Serialization.Json.IStaticSerializer.Deserialize(global::Uno.Serialization.Json.JsonReader reader, char firstChar, out char? overChar) => this.Deserialize(reader, firstChar, out overChar);

		/// <summary>
		/// Passes firstChar to the builder serializer and returns its overChar unchanged; the
		/// null-conditional call means that when the builder serializer returns null, for example
		/// for a JSON null, the result is null rather than an exception.
		/// </summary>
		public global::LearnEnglish.Client.LessonData Deserialize(global::Uno.Serialization.Json.JsonReader reader, char firstChar, out char? overChar) => ((global::Uno.IImmutableBuilder<global::LearnEnglish.Client.LessonData>)_builder.Deserialize(reader, firstChar, out overChar))?.ToImmutable();

		/// <summary>
		/// The as cast turns a value of any other type into null, so such a value is written as
		/// JSON null instead of raising a cast error.
		/// </summary>
		void global::Uno.Serialization.Json.IStaticSerializer.Serialize(global::Uno.Serialization.Json.JsonWriter writer, object value) => this.Serialize(writer, value as global::LearnEnglish.Client.LessonData);

		/// <summary>
		/// Emits the lesson's properties in a fixed order; Version and ActivitiesCount are always
		/// written, and every other property is written only when it is non-null, so a null list is
		/// left out entirely while an empty list is written as [].
		/// </summary>
		public void Serialize(global::Uno.Serialization.Json.JsonWriter writer, global::LearnEnglish.Client.LessonData entity)
		{
			// A null lesson becomes the JSON literal null and no object is opened.
			if (entity == null)
			{
				writer.WriteNullValue();
				return;
			}

			// Disposing the object writer at the end of the using block closes the object,
			// including when a nested serializer throws partway through.
			using (var jsonObjectWriter = writer.OpenObject())
			{
				// Each property is read once into a local so the null test and the value written
				// come from the same read.
				var Id = entity.Id;
				if (Id != null)
				{
					jsonObjectWriter.WritePropertyName("Id");
					writer.WriteStringValue(Id);
				}

				// Version has no null check and is written even when it holds its default value.
				jsonObjectWriter.WritePropertyName("Version");
				writer.Write(entity.Version);

				var Title = entity.Title;
				if (Title != null)
				{
					jsonObjectWriter.WritePropertyName("Title");
					writer.WriteStringValue(Title);
				}

				var Level = entity.Level;
				if (Level != null)
				{
					jsonObjectWriter.WritePropertyName("Level");
					writer.WriteStringValue(Level);
				}

				// Speakers is written as an array whose elements are written by the SpeakerData
				// serializer; the same array pattern repeats below for Assets, Progression, Before
				// and After.
				var Speakers = entity.Speakers;
				if (Speakers != null)
				{
					jsonObjectWriter.WritePropertyName("Speakers");
					// The brackets are written by hand rather than through an array writer, so the
					// commas between elements have to be written explicitly below.
					writer.Write('[');

					// The using block disposes the enumerator even if an element serializer
					// throws.
					using (var enumerator = Speakers.GetEnumerator())
					{
						// The first element is written without a leading comma; an empty list
						// skips both this block and the loop, which produces [].
						if (enumerator.MoveNext())
						{
							var item = enumerator.Current;

							// A null element is written as null instead of being skipped, so array
							// positions survive a round trip: [a, null, b] becomes [a,null,b] and
							// still has three entries.
							if (item == null)
							{
								writer.WriteNullValue();
							}
							else
							{
								global::Umbrella.Modules.Serialization.LearnEnglishClient_SpeakerData_StaticJsonSerializer.Instance.Serialize(writer, item);
							}
						}

						// Every later element is preceded by a comma, so with three elements the
						// output has exactly two separators and no trailing comma.
						while (enumerator.MoveNext())
						{
							writer.Write(',');

							var item = enumerator.Current;

							if (item == null)
							{
								writer.WriteNullValue();
							}
							else
							{
								global::Umbrella.Modules.Serialization.LearnEnglishClient_SpeakerData_StaticJsonSerializer.Instance.Serialize(writer, item);
							}
						}
					}

					// The array is closed after the enumerator has been disposed, so it is also
					// closed for an empty list.
					writer.Write(']');
				}

				// Assets uses the same array pattern, with elements written by the AssetData
				// serializer in this file.
				var Assets = entity.Assets;
				if (Assets != null)
				{
					jsonObjectWriter.WritePropertyName("Assets");
					writer.Write('[');

					using (var enumerator = Assets.GetEnumerator())
					{
						if (enumerator.MoveNext())
						{
							var item = enumerator.Current;

							if (item == null)
							{
								writer.WriteNullValue();
							}
							else
							{
								global::Umbrella.Modules.Serialization.LearnEnglishClient_AssetData_StaticJsonSerializer.Instance.Serialize(writer, item);
							}
						}

						while (enumerator.MoveNext())
						{
							writer.Write(',');

							var item = enumerator.Current;

							if (item == null)
							{
								writer.WriteNullValue();
							}
							else
							{
								global::Umbrella.Modules.Serialization.LearnEnglishClient_AssetData_StaticJsonSerializer.Instance.Serialize(writer, item);
							}
						}
					}

					writer.Write(']');
				}

				// Asset references such as this one are written as plain id strings rather than as
				// nested asset objects.
				var ThumbnailAssetId = entity.ThumbnailAssetId;
				if (ThumbnailAssetId != null)
				{
					jsonObjectWriter.WritePropertyName("ThumbnailAssetId");
					writer.WriteStringValue(ThumbnailAssetId);
				}

				// Progression elements go through the LessonProgressionData serializer, with the
				// same comma and null-element handling as Speakers.
				var Progression = entity.Progression;
				if (Progression != null)
				{
					jsonObjectWriter.WritePropertyName("Progression");
					writer.Write('[');

					using (var enumerator = Progression.GetEnumerator())
					{
						if (enumerator.MoveNext())
						{
							var item = enumerator.Current;

							if (item == null)
							{
								writer.WriteNullValue();
							}
							else
							{
								global::Umbrella.Modules.Serialization.LearnEnglishClient_LessonProgressionData_StaticJsonSerializer.Instance.Serialize(writer, item);
							}
						}

						while (enumerator.MoveNext())
						{
							writer.Write(',');

							var item = enumerator.Current;

							if (item == null)
							{
								writer.WriteNullValue();
							}
							else
							{
								global::Umbrella.Modules.Serialization.LearnEnglishClient_LessonProgressionData_StaticJsonSerializer.Instance.Serialize(writer, item);
							}
						}
					}

					writer.Write(']');
				}

				// Video is a single nested object, so the VideoData serializer writes it directly
				// without array brackets; a null Video leaves out the property instead of writing
				// null.
				var Video = entity.Video;
				if (Video != null)
				{
					jsonObjectWriter.WritePropertyName("Video");
					global::Umbrella.Modules.Serialization.LearnEnglishClient_VideoData_StaticJsonSerializer.Instance.Serialize(writer, Video);
				}

				var HeroQuote = entity.HeroQuote;
				if (HeroQuote != null)
				{
					jsonObjectWriter.WritePropertyName("HeroQuote");
					writer.WriteStringValue(HeroQuote);
				}

				var HeroQuoteAuthor = entity.HeroQuoteAuthor;
				if (HeroQuoteAuthor != null)
				{
					jsonObjectWriter.WritePropertyName("HeroQuoteAuthor");
					writer.WriteStringValue(HeroQuoteAuthor);
				}

				var HeroImageAssetId = entity.HeroImageAssetId;
				if (HeroImageAssetId != null)
				{
					jsonObjectWriter.WritePropertyName("HeroImageAssetId");
					writer.WriteStringValue(HeroImageAssetId);
				}

				var ActivitiesBackgroundAssetId = entity.ActivitiesBackgroundAssetId;
				if (ActivitiesBackgroundAssetId != null)
				{
					jsonObjectWriter.WritePropertyName("ActivitiesBackgroundAssetId");
					writer.WriteStringValue(ActivitiesBackgroundAssetId);
				}

				var WatchActivityCoverAssetId = entity.WatchActivityCoverAssetId;
				if (WatchActivityCoverAssetId != null)
				{
					jsonObjectWriter.WritePropertyName("WatchActivityCoverAssetId");
					writer.WriteStringValue(WatchActivityCoverAssetId);
				}

				// Before and After both hold activities and both use the ActivityData serializer
				// below, each writing its own separate array.
				var Before = entity.Before;
				if (Before != null)
				{
					jsonObjectWriter.WritePropertyName("Before");
					writer.Write('[');

					using (var enumerator = Before.GetEnumerator())
					{
						if (enumerator.MoveNext())
						{
							var item = enumerator.Current;

							if (item == null)
							{
								writer.WriteNullValue();
							}
							else
							{
								global::Umbrella.Modules.Serialization.LearnEnglishClient_ActivityData_StaticJsonSerializer.Instance.Serialize(writer, item);
							}
						}

						while (enumerator.MoveNext())
						{
							writer.Write(',');

							var item = enumerator.Current;

							if (item == null)
							{
								writer.WriteNullValue();
							}
							else
							{
								global::Umbrella.Modules.Serialization.LearnEnglishClient_ActivityData_StaticJsonSerializer.Instance.Serialize(writer, item);
							}
						}
					}

					writer.Write(']');
				}

				// After is written after Before, so the two arrays keep this order in the output.
				var After = entity.After;
				if (After != null)
				{
					jsonObjectWriter.WritePropertyName("After");
					writer.Write('[');

					using (var enumerator = After.GetEnumerator())
					{
						if (enumerator.MoveNext())
						{
							var item = enumerator.Current;

							if (item == null)
							{
								writer.WriteNullValue();
							}
							else
							{
								global::Umbrella.Modules.Serialization.LearnEnglishClient_ActivityData_StaticJsonSerializer.Instance.Serialize(writer, item);
							}
						}

						while (enumerator.MoveNext())
						{
							writer.Write(',');

							var item = enumerator.Current;

							if (item == null)
							{
								writer.WriteNullValue();
							}
							else
							{
								global::Umbrella.Modules.Serialization.LearnEnglishClient_ActivityData_StaticJsonSerializer.Instance.Serialize(writer, item);
							}
						}
					}

					writer.Write(']');
				}

				// Survey is written like Video, as one nested object or not at all.
				var Survey = entity.Survey;
				if (Survey != null)
				{
					jsonObjectWriter.WritePropertyName("Survey");
					global::Umbrella.Modules.Serialization.LearnEnglishClient_SurveyData_StaticJsonSerializer.Instance.Serialize(writer, Survey);
				}

				// ActivitiesCount is written last and unconditionally, so every lesson object ends
				// with this property.
				jsonObjectWriter.WritePropertyName("ActivitiesCount");
				writer.Write(entity.ActivitiesCount);
			}
		}
	}

	#endregion

	#region LearnEnglish.Client.AssetData

	/// <summary>
	/// Writes an AssetData as a flat object of up to three strings, with no nested serializers;
	/// reading goes through the AssetData.Builder serializer.
	/// </summary>
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("StaticSerializerGenerator", "0.0.0.0")]
	public sealed class LearnEnglishClient_AssetData_StaticJsonSerializer : global::Uno.Serialization.Json.IStaticSerializer<global::LearnEnglish.Client.AssetData>
	{
		private static global::Uno.Serialization.Json.IStaticSerializer<global::LearnEnglish.Client.AssetData> _instance;

		private LearnEnglishClient_AssetData_StaticJsonSerializer()
		{
		}

		/// <summary>
		/// Same unlocked lazy creation as the lesson serializer; the lesson serializer reaches this
		/// Instance once for each non-null asset in its Assets list.
		/// </summary>
		public static global::Uno.Serialization.Json.IStaticSerializer<global::LearnEnglish.Client.AssetData> Instance => _instance ?? (_instance = new global::Umbrella.Modules.Serialization.LearnEnglishClient_AssetData_StaticJsonSerializer());

		private static global::Uno.Serialization.Json.IStaticSerializer<global::LearnEnglish.Client.AssetData.Builder> _builder => global::Umbrella.Modules.Serialization.LearnEnglishClient_AssetData_Builder_StaticJsonSerializer.Instance;

		object global::Uno.Serialization.Json.IStaticSerializer.Deserialize(global::Uno.Serialization.Json.JsonReader reader, char firstChar, out char? overChar) => this.Deserialize(reader, firstChar, out overChar);

		/// <summary>
		/// A null builder from the builder serializer produces a null asset, which the lesson's
		/// Assets array then holds as a null element.
		/// </summary>
		public global::LearnEnglish.Client.AssetData Deserialize(global::Uno.Serialization.Json.JsonReader reader, char firstChar, out char? overChar) => ((global::Uno.IImmutableBuilder<global::LearnEnglish.Client.AssetData>)_builder.Deserialize(reader, firstChar, out overChar))?.ToImmutable();

		/// <summary>
		/// Values of any other type become null through the as cast and are written as JSON null.
		/// </summary>
		void global::Uno.Serialization.Json.IStaticSerializer.Serialize(global::Uno.Serialization.Json.JsonWriter writer, object value) => this.Serialize(writer, value as global::LearnEnglish.Client.AssetData);

		public void Serialize(global::Uno.Serialization.Json.JsonWriter writer, global::LearnEnglish.Client.AssetData entity)
		{
			// A null asset is written as null, which matches the null-element case in the lesson's
			// Assets array.
			if (entity == null)
			{
				writer.WriteNullValue();
				return;
			}

			// With Id, MimeType and Url all null this writes an empty object rather than null, so
			// an empty asset and a missing asset stay distinct in the JSON.
			using (var jsonObjectWriter = writer.OpenObject())
			{
				var Id = entity.Id;
				if (Id != null)
				{
					jsonObjectWriter.WritePropertyName("Id");
					writer.WriteStringValue(Id);
				}

				var MimeType = entity.MimeType;
				if (MimeType != null)
				{
					jsonObjectWriter.WritePropertyName("MimeType");
					writer.WriteStringValue(MimeType);
				}

				var Url = entity.Url;
				if (Url != null)
				{
					jsonObjectWriter.WritePropertyName("Url");
					writer.WriteStringValue(Url);
				}
			}
		}
	}

	#endregion

	#region LearnEnglish.Client.AnswerData

	/// <summary>
	/// Writes an AnswerData with an always-present Version and IsCorrect plus optional text fields;
	/// reading goes through the AnswerData.Builder serializer.
	/// </summary>
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("StaticSerializerGenerator", "0.0.0.0")]
	public sealed class LearnEnglishClient_AnswerData_StaticJsonSerializer : global::Uno.Serialization.Json.IStaticSerializer<global::LearnEnglish.Client.AnswerData>
	{
		private static global::Uno.Serialization.Json.IStaticSerializer<global::LearnEnglish.Client.AnswerData> _instance;

		private LearnEnglishClient_AnswerData_StaticJsonSerializer()
		{
		}

		public static global::Uno.Serialization.Json.IStaticSerializer<global::LearnEnglish.Client.AnswerData> Instance => _instance ?? (_instance = new global::Umbrella.Modules.Serialization.LearnEnglishClient_AnswerData_StaticJsonSerializer());

		private static global::Uno.Serialization.Json.IStaticSerializer<global::LearnEnglish.Client.AnswerData.Builder> _builder => global::Umbrella.Modules.Serialization.LearnEnglishClient_AnswerData_Builder_StaticJsonSerializer.Instance;

		object global::Uno.Serialization.Json.IStaticSerializer.Deserialize(global::Uno.Serialization.Json.JsonReader reader, char firstChar, out char? overChar) => this.Deserialize(reader, firstChar, out overChar);

		/// <summary>
		/// Like the other types, the answer is never parsed here: the builder serializer reads the
		/// JSON and ToImmutable produces the result.
		/// </summary>
		public global::LearnEnglish.Client.AnswerData Deserialize(global::Uno.Serialization.Json.JsonReader reader, char firstChar, out char? overChar) => ((global::Uno.IImmutableBuilder<global::LearnEnglish.Client.AnswerData>)_builder.Deserialize(reader, firstChar, out overChar))?.ToImmutable();

		void global::Uno.Serialization.Json.IStaticSerializer.Serialize(global::Uno.Serialization.Json.JsonWriter writer, object value) => this.Serialize(writer, value as global::LearnEnglish.Client.AnswerData);

		public void Serialize(global::Uno.Serialization.Json.JsonWriter writer, global::LearnEnglish.Client.AnswerData entity)
		{
			if (entity == null)
			{
				writer.WriteNullValue();
				return;
			}

			using (var jsonObjectWriter = writer.OpenObject())
			{
				var Id = entity.Id;
				if (Id != null)
				{
					jsonObjectWriter.WritePropertyName("Id");
					writer.WriteStringValue(Id);
				}

				// Version and IsCorrect are written without null checks, so both appear in every
				// non-null answer object even when they hold default values.
				jsonObjectWriter.WritePropertyName("Version");
				writer.Write(entity.Version);

				jsonObjectWriter.WritePropertyName("IsCorrect");
				writer.Write(entity.IsCorrect);

				// FeedbackContentHtml, FeedbackTitle and AnswerHtml are each left out when null;
				// the HTML strings are written as ordinary JSON string values.
				var FeedbackContentHtml = entity.FeedbackContentHtml;
				if (FeedbackContentHtml != null)
				{
					jsonObjectWriter.WritePropertyName("FeedbackContentHtml");
					writer.WriteStringValue(FeedbackContentHtml);
				}

				var FeedbackTitle = entity.FeedbackTitle;
				if (FeedbackTitle != null)
				{
					jsonObjectWriter.WritePropertyName("FeedbackTitle");
					writer.WriteStringValue(FeedbackTitle);
				}

				var AnswerHtml = entity.AnswerHtml;
				if (AnswerHtml != null)
				{
					jsonObjectWriter.WritePropertyName("AnswerHtml");
					writer.WriteStringValue(AnswerHtml);
				}
			}
		}
	}

	#endregion

	#region LearnEnglish.Client.ActivityData

	/// <summary>
	/// Writes an ActivityData whose four lists (multiple-choice cards, evaluation matrix cards,
	/// listening cards and ordering items) are each written by their element type's serializer;
	/// reading goes through the ActivityData.Builder serializer.
	/// </summary>
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("StaticSerializerGenerator", "0.0.0.0")]
	public sealed class LearnEnglishClient_ActivityData_StaticJsonSerializer : global::Uno.Serialization.Json.IStaticSerializer<global::LearnEnglish.Client.ActivityData>
	{
		private static global::Uno.Serialization.Json.IStaticSerializer<global::LearnEnglish.Client.ActivityData> _instance;

		private LearnEnglishClient_ActivityData_StaticJsonSerializer()
		{
		}

		public static global::Uno.Serialization.Json.IStaticSerializer<global::LearnEnglish.Client.ActivityData> Instance => _instance ?? (_instance = new global::Umbrella.Modules.Serialization.LearnEnglishClient_ActivityData_StaticJsonSerializer());

		private static global::Uno.Serialization.Json.IStaticSerializer<global::LearnEnglish.Client.ActivityData.Builder> _builder => global::Umbrella.Modules.Serialization.LearnEnglishClient_ActivityData_Builder_StaticJsonSerializer.Instance;

		object global::Uno.Serialization.Json.IStaticSerializer.Deserialize(global::Uno.Serialization.Json.JsonReader reader, char firstChar, out char? overChar) => this.Deserialize(reader, firstChar, out overChar);

		/// <summary>
		/// Used for every non-null activity in a lesson's Before and After lists through the lesson
		/// serializer, which calls Serialize while this method handles the reverse direction.
		/// </summary>
		public global::LearnEnglish.Client.ActivityData Deserialize(global::Uno.Serialization.Json.JsonReader reader, char firstChar, out char? overChar) => ((global::Uno.IImmutableBuilder<global::LearnEnglish.Client.ActivityData>)_builder.Deserialize(reader, firstChar, out overChar))?.ToImmutable();

		void global::Uno.Serialization.Json.IStaticSerializer.Serialize(global::Uno.Serialization.Json.JsonWriter writer, object value) => this.Serialize(writer, value as global::LearnEnglish.Client.ActivityData);

		public void Serialize(global::Uno.Serialization.Json.JsonWriter writer, global::LearnEnglish.Client.ActivityData entity)
		{
			if (entity == null)
			{
				writer.WriteNullValue();
				return;
			}

			using (var jsonObjectWriter = writer.OpenObject())
			{
				var Id = entity.Id;
				if (Id != null)
				{
					jsonObjectWriter.WritePropertyName("Id");
					writer.WriteStringValue(Id);
				}

				jsonObjectWriter.WritePropertyName("Version");
				writer.Write(entity.Version);

				// Type is an optional string like the other text fields; when it is null the
				// property is left out of the JSON.
				var Type = entity.Type;
				if (Type != null)
				{
					jsonObjectWriter.WritePropertyName("Type");
					writer.WriteStringValue(Type);
				}

				var Title = entity.Title;
				if (Title != null)
				{
					jsonObjectWriter.WritePropertyName("Title");
					writer.WriteStringValue(Title);
				}

				var ContentHtml = entity.ContentHtml;
				if (ContentHtml != null)
				{
					jsonObjectWriter.WritePropertyName("ContentHtml");
					writer.WriteStringValue(ContentHtml);
				}

				var ContentTitleHtml = entity.ContentTitleHtml;
				if (ContentTitleHtml != null)
				{
					jsonObjectWriter.WritePropertyName("ContentTitleHtml");
					writer.WriteStringValue(ContentTitleHtml);
				}

				var HeaderImageId = entity.HeaderImageId;
				if (HeaderImageId != null)
				{
					jsonObjectWriter.WritePropertyName("HeaderImageId");
					writer.WriteStringValue(HeaderImageId);
				}

				var DirectionLineHtml = entity.DirectionLineHtml;
				if (DirectionLineHtml != null)
				{
					jsonObjectWriter.WritePropertyName("DirectionLineHtml");
					writer.WriteStringValue(DirectionLineHtml);
				}

				var DirectionTitle = entity.DirectionTitle;
				if (DirectionTitle != null)
				{
					jsonObjectWriter.WritePropertyName("DirectionTitle");
					writer.WriteStringValue(DirectionTitle);
				}

				var DirectionContentHtml = entity.DirectionContentHtml;
				if (DirectionContentHtml != null)
				{
					jsonObjectWriter.WritePropertyName("DirectionContentHtml");
					writer.WriteStringValue(DirectionContentHtml);
				}

				// MultipleChoiceCards uses the same hand-written array pattern as the lesson
				// lists: no comma before the first element, a comma before each later one, and
				// null elements kept as null.
				var MultipleChoiceCards = entity.MultipleChoiceCards;
				if (MultipleChoiceCards != null)
				{
					jsonObjectWriter.WritePropertyName("MultipleChoiceCards");
					writer.Write('[');

					using (var enumerator = MultipleChoiceCards.GetEnumerator())
					{
						if (enumerator.MoveNext())
						{
							var item = enumerator.Current;

							if (item == null)
							{
								writer.WriteNullValue();
							}
							else
							{
								global::Umbrella.Modules.Serialization.LearnEnglishClient_MultipleChoiceCardData_StaticJsonSerializer.Instance.Serialize(writer, item);
							}
						}

						while (enumerator.MoveNext())
						{
							writer.Write(',');

							var item = enumerator.Current;

							if (item == null)
							{
								writer.WriteNullValue();
							}
							else
							{
								global::Umbrella.Modules.Serialization.LearnEnglishClient_MultipleChoiceCardData_StaticJsonSerializer.Instance.Serialize(writer, item);
							}
						}
					}

					writer.Write(']');
				}

				// EvaluationMatrixCards elements go through the EvaluationMatrixCardData
				// serializer with the same separator and null handling.
				var EvaluationMatrixCards = entity.EvaluationMatrixCards;
				if (EvaluationMatrixCards != null)
				{
					jsonObjectWriter.WritePropertyName("EvaluationMatrixCards");
					writer.Write('[');

					using (var enumerator = EvaluationMatrixCards.GetEnumerator())
					{
						if (enumerator.MoveNext())
						{
							var item = enumerator.Current;

							if (item == null)
							{
								writer.WriteNullValue();
							}
							else
							{
								global::Umbrella.Modules.Serialization.LearnEnglishClient_EvaluationMatrixCardData_StaticJsonSerializer.Instance.Serialize(writer, item);
							}
						}

						while (enumerator.MoveNext())
						{
							writer.Write(',');

							var item = enumerator.Current;

							if (item == null)
							{
								writer.WriteNullValue();
							}
							else
							{
								global::Umbrella.Modules.Serialization.LearnEnglishClient_EvaluationMatrixCardData_StaticJsonSerializer.Instance.Serialize(writer, item);
							}
						}
					}

					writer.Write(']');
				}

				// ListeningCards elements are written by the AudioListeningCardData serializer, so
				// the element type differs from the property name.
				var ListeningCards = entity.ListeningCards;
				if (ListeningCards != null)
				{
					jsonObjectWriter.WritePropertyName("ListeningCards");
					writer.Write('[');

					using (var enumerator = ListeningCards.GetEnumerator())
					{
						if (enumerator.MoveNext())
						{
							var item = enumerator.Current;

							if (item == null)
							{
								writer.WriteNullValue();
							}
							else
							{
								global::Umbrella.Modules.Serialization.LearnEnglishClient_AudioListeningCardData_StaticJsonSerializer.Instance.Serialize(writer, item);
							}
						}

						while (enumerator.MoveNext())
						{
							writer.Write(',');

							var item = enumerator.Current;

							if (item == null)
							{
								writer.WriteNullValue();
							}
							else
							{
								global::Umbrella.Modules.Serialization.LearnEnglishClient_AudioListeningCardData_StaticJsonSerializer.Instance.Serialize(writer, item);
							}
						}
					}

					writer.Write(']');
				}

				// Items holds ordering items written by the OrderingItemData serializer; as with
				// the other lists, a null Items leaves out the property while an empty one writes
				// [].
				var Items = entity.Items;
				if (Items != null)
				{
					jsonObjectWriter.WritePropertyName("Items");
					writer.Write('[');

					using (var enumerator = Items.GetEnumerator())
					{
						if (enumerator.MoveNext())
						{
							var item = enumerator.Current;

							if (item == null)
							{
								writer.WriteNullValue();
							}
							else
							{
								global::Umbrella.Modules.Serialization.LearnEnglishClient_OrderingItemData_StaticJsonSerializer.Instance.Serialize(writer, item);
							}
						}

						while (enumerator.MoveNext())
						{
							writer.Write(',');

							var item = enumerator.Current;

							if (item == null)
							{
								writer.WriteNullValue();
							}
							else
							{
								global::Umbrella.Modules.Serialization.LearnEnglishClient_OrderingItemData_StaticJsonSerializer.Instance.Serialize(writer, item);
							}
						}
					}

					// Closing the Items array is the activity's last write; the object itself is
					// closed when the using block disposes the object writer.
					writer.Write(']');
				}
			}
		}
	}

	#endregion

}
