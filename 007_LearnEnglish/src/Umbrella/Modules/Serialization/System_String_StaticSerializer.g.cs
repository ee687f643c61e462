using System;
using System.Linq;
using System.CodeDom.Compiler;
using Uno;
using Uno.Serialization.Json;
namespace Umbrella.Modules.Serialization
{
	[GeneratedCode("StaticSerializerGenerator", "0.0.0.0")]
	internal sealed class System_String_StaticSerializer : IStaticSerializer<System.String>
	{
		private static IStaticSerializer<System.String> _instance;
		/// <summary>
		/// Gets the unique instance of the <see cref="System_String_StaticSerializer"/>.
		/// </summary>
		public static IStaticSerializer<System.String> Instance
		{
			get
			{
				return _instance ?? (_instance = new System_String_StaticSerializer());
			}
		}

		private System_String_StaticSerializer()
		{
		}
		object IStaticSerializer.Deserialize(JsonReader reader, char firstChar, out Nullable<char> overChar)
		{
			return Deserialize(reader, firstChar, out overChar);
		}
		/// <summary>
		/// Deserialize the <see cref="System.String"/> from the specified <see cref="Uno.Serialization.Json.JsonReader"/>.
		/// The <paramref name="firstChar"/> and return <paramref name="overChar"/> represent is the pair for the JsonReader turn-arounding.
		/// </summary>
		public System.String Deserialize(JsonReader reader, char firstChar, out Nullable<char> overChar)
		{
			return reader.ReadString(firstChar, out overChar);
		}

		void IStaticSerializer.Serialize(JsonWriter writer, object value)
		{
			Serialize(writer, (System.String)value);
		}
		/// <summary>
		/// Serialize the <paramref name="value"/> with specified <see cref="Uno.Serialization.Json.JsonWriter"/>.
		/// </summary>
		public void Serialize(JsonWriter writer, System.String value)
		{
			if (value != null)
			{
				writer.WriteStringValue(value);
			}
			else
			{
				writer.WriteNullValue();
			}
		}
	}
}
