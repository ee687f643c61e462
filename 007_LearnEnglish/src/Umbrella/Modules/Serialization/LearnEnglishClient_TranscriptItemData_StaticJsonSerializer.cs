/*
 * Converts TranscriptItemData to and from JSON through a lazily created singleton that implements
 * both IStaticSerializer interfaces. Reading goes through the Builder's serializer and
 * ToImmutable, and writing produces one object. Duration, StartOfParagraph, StartTime, DisplayTime
 * and IsEllipsis are written with no null check. Content and the ViewingPoints list are left out
 * when null, and each viewing point is written by the ViewingPointData serializer.
 */
using System.Collections.Immutable;
using System.Diagnostics.CodeAnalysis;
using Uno.Serialization.Json;
namespace Umbrella.Modules.Serialization
{
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("StaticSerializerGenerator", "0.0.0.0")]
	public sealed class LearnEnglishClient_TranscriptItemData_StaticJsonSerializer : IStaticSerializer<global::LearnEnglish.Client.TranscriptItemData>
	{
		/// <summary>
		/// Cached instance; the ?? in Instance fills it on first access.
		/// </summary>
		private static IStaticSerializer<global::LearnEnglish.Client.TranscriptItemData> _instance;
		LearnEnglishClient_TranscriptItemData_StaticJsonSerializer()
		{

		}

		/// <summary>
		/// Gets the singleton instance of the serializer.
		/// </summary>
		public static IStaticSerializer<global::LearnEnglish.Client.TranscriptItemData> Instance => _instance ?? (_instance = new LearnEnglishClient_TranscriptItemData_StaticJsonSerializer());
		static IStaticSerializer<global::LearnEnglish.Client.TranscriptItemData.Builder> _builder => LearnEnglishClient_TranscriptItemData_Builder_StaticJsonSerializer.Instance;
		#region IStaticSerializer implementation
		object IStaticSerializer.Deserialize(JsonReader reader, char firstChar, out char? overChar)
		{

			return Deserialize(reader, firstChar, out overChar);
		}

		public global::LearnEnglish.Client.TranscriptItemData Deserialize(JsonReader reader, char firstChar, out char? overChar)
		{

			// A null from the Builder serializer comes back as null through ?., and a non-null
			// object of the wrong type makes the cast throw.
			return ((Uno.IImmutableBuilder<global::LearnEnglish.Client.TranscriptItemData>)_builder.Deserialize(reader, firstChar, out overChar))?.ToImmutable();
		}

		void IStaticSerializer.Serialize(JsonWriter writer, object value)
		{

			// A value that is not a TranscriptItemData becomes null here and is written as JSON
			// null.
			this.Serialize(writer, value as global::LearnEnglish.Client.TranscriptItemData);
		}

		public void Serialize(JsonWriter writer, global::LearnEnglish.Client.TranscriptItemData entity)
		{
			if (entity is null)
			{
				writer.WriteNullValue();
			}
			else
			{
				using (var objWriter = writer.OpenObject())
				{
					// Duration has no null check, so it opens every non-null object.
					objWriter.WritePropertyName("Duration");
					writer.Write(entity.Duration);
					var Content = entity.Content;
					if (Content != null)
					{
						objWriter.WritePropertyName("Content");
						writer.WriteStringValue(Content);
					}
					objWriter.WritePropertyName("StartOfParagraph");
					writer.Write(entity.StartOfParagraph);
					objWriter.WritePropertyName("StartTime");
					writer.Write(entity.StartTime);
					objWriter.WritePropertyName("DisplayTime");
					writer.Write(entity.DisplayTime);
					// A null list drops the ViewingPoints key entirely; an empty list writes [].
					var ViewingPoints = entity.ViewingPoints;
					if(ViewingPoints != null)
					{
						objWriter.WritePropertyName("ViewingPoints");
						writer.Write('[');
						var isFirst = true;
						foreach (var value in ViewingPoints)
						{
							// A comma precedes each element after the first, so points p1 and p2
							// give [p1,p2]. Null elements are kept as null, so the array has one
							// entry per enumerated item.
							if(isFirst)
							{
								isFirst = false;
								if(value is null)
								{
									writer.WriteNullValue();
								}
								else
								{
									LearnEnglishClient_ViewingPointData_StaticJsonSerializer.Instance.Serialize(writer, value);
								}
							}
							else
							{
								writer.Write(',');
								if(value is null)
								{
									writer.WriteNullValue();
								}
								else
								{
									LearnEnglishClient_ViewingPointData_StaticJsonSerializer.Instance.Serialize(writer, value);
								}
							}
						}
						writer.Write(']');
					}
					// IsEllipsis is always the last key written, after ViewingPoints whether or
					// not that key appeared.
					objWriter.WritePropertyName("IsEllipsis");
					writer.Write(entity.IsEllipsis);
				}
			}
		}
		#endregion
	}
}
