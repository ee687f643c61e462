using System;
using System.Linq;
using System.CodeDom.Compiler;
using Uno;
using Uno.Serialization.Json;
namespace Umbrella.Modules.Serialization
{
	[GeneratedCode("StaticSerializerGenerator", "0.0.0.0")]
	internal sealed class NullableOfSystem_Byte_StaticSerializer : IStaticSerializer<System.Nullable<System.Byte>>
	{
		private static IStaticSerializer<System.Nullable<System.Byte>> _instance;
		/// <summary>
		/// Gets the unique instance of the <see cref="NullableOfSystem_Byte_StaticSerializer"/>.
		/// </summary>
		public static IStaticSerializer<System.Nullable<System.Byte>> Instance
		{
			get
			{
				return _instance ?? (_instance = new NullableOfSystem_Byte_StaticSerializer());
			}
		}

		private NullableOfSystem_Byte_StaticSerializer()
		{
		}
		object IStaticSerializer.Deserialize(JsonReader reader, char firstChar, out Nullable<char> overChar)
		{
			return Deserialize(reader, firstChar, out overChar);
		}
		/// <summary>
		/// Deserialize the <see cref="System.Nullable[System.Byte]"/> from the specified <see cref="Uno.Serialization.Json.JsonReader"/>.
		/// The <paramref name="firstChar"/> and return <paramref name="overChar"/> represent is the pair for the JsonReader turn-arounding.
		/// </summary>
		public System.Nullable<System.Byte> Deserialize(JsonReader reader, char firstChar, out Nullable<char> overChar)
		{
			return reader.ReadNullableByte(firstChar, out overChar);
		}

		void IStaticSerializer.Serialize(JsonWriter writer, object value)
		{
			Serialize(writer, (System.Nullable<System.Byte>)value);
		}
		/// <summary>
		/// Serialize the <paramref name="value"/> with specified <see cref="Uno.Serialization.Json.JsonWriter"/>.
		/// </summary>
		public void Serialize(JsonWriter writer, System.Nullable<System.Byte> value)
		{
			if (value != null)
			{
				writer.Write((int)value.Value);
			}
			else
			{
				writer.WriteNullValue();
			}
		}
	}
}
