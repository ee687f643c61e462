/*
 * Converts SpeakerData to and from JSON through a lazily created singleton that serves both
 * IStaticSerializer interfaces. Reading delegates to the Builder's serializer and converts the
 * builder with ToImmutable. Writing emits an object holding only those of the four name and title
 * strings that are not null.
 */
using System.Collections.Immutable;
using System.Diagnostics.CodeAnalysis;
using Uno.Serialization.Json;
namespace Umbrella.Modules.Serialization
{
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("StaticSerializerGenerator", "0.0.0.0")]
	public sealed class LearnEnglishClient_SpeakerData_StaticJsonSerializer : IStaticSerializer<global::LearnEnglish.Client.SpeakerData>
	{
		private static IStaticSerializer<global::LearnEnglish.Client.SpeakerData> _instance;
		LearnEnglishClient_SpeakerData_StaticJsonSerializer()
		{

		}

		/// <summary>
		/// Gets the singleton instance of the serializer.
		/// </summary>
		public static IStaticSerializer<global::LearnEnglish.Client.SpeakerData> Instance => _instance ?? (_instance = new LearnEnglishClient_SpeakerData_StaticJsonSerializer());
		/// <summary>
		/// Resolved to the Builder serializer's singleton each time it is used.
		/// </summary>
		static IStaticSerializer<global::LearnEnglish.Client.SpeakerData.Builder> _builder => LearnEnglishClient_SpeakerData_Builder_StaticJsonSerializer.Instance;
		#region IStaticSerializer implementation
		object IStaticSerializer.Deserialize(JsonReader reader, char firstChar, out char? overChar)
		{

			return Deserialize(reader, firstChar, out overChar);
		}

		public global::LearnEnglish.Client.SpeakerData Deserialize(JsonReader reader, char firstChar, out char? overChar)
		{

			// overChar is whatever the Builder serializer reports; this method does not inspect
			// it, and a null builder gives a null result.
			return ((Uno.IImmutableBuilder<global::LearnEnglish.Client.SpeakerData>)_builder.Deserialize(reader, firstChar, out overChar))?.ToImmutable();
		}

		void IStaticSerializer.Serialize(JsonWriter writer, object value)
		{

			this.Serialize(writer, value as global::LearnEnglish.Client.SpeakerData);
		}

		public void Serialize(JsonWriter writer, global::LearnEnglish.Client.SpeakerData entity)
		{
			// A null entity gives JSON null. A SpeakerData whose four strings are all null gives
			// an empty object, since each key is written only when its value is not null.
			if (entity is null)
			{
				writer.WriteNullValue();
			}
			else
			{
				// Values go to writer and only property names go through objWriter; the object's
				// scope is this using block.
				using (var objWriter = writer.OpenObject())
				{
					var Firstname = entity.Firstname;
					if (Firstname != null)
					{
						objWriter.WritePropertyName("Firstname");
						writer.WriteStringValue(Firstname);
					}
					var Lastname = entity.Lastname;
					if (Lastname != null)
					{
						objWriter.WritePropertyName("Lastname");
						writer.WriteStringValue(Lastname);
					}
					var MiddleInitial = entity.MiddleInitial;
					if (MiddleInitial != null)
					{
						objWriter.WritePropertyName("MiddleInitial");
						writer.WriteStringValue(MiddleInitial);
					}
					var Title = entity.Title;
					if (Title != null)
					{
						objWriter.WritePropertyName("Title");
						writer.WriteStringValue(Title);
					}
				}
			}
		}
		#endregion
	}
}
