using System;
using System.Linq;
using System.CodeDom.Compiler;
using Uno;
using Uno.Serialization.Json;
namespace Umbrella.Modules.Serialization
{
	[GeneratedCode("StaticSerializerGenerator", "0.0.0.0")]
	internal sealed class NullableOfSystem_UInt64_StaticSerializer : IStaticSerializer<System.Nullable<System.UInt64>>
	{
		private static IStaticSerializer<System.Nullable<System.UInt64>> _instance;
		/// <summary>
		/// Gets the unique instance of the <see cref="NullableOfSystem_UInt64_StaticSerializer"/>.
		/// </summary>
		public static IStaticSerializer<System.Nullable<System.UInt64>> Instance
		{
			get
			{
				return _instance ?? (_instance = new NullableOfSystem_UInt64_StaticSerializer());
			}
		}

		private NullableOfSystem_UInt64_StaticSerializer()
		{
		}
		object IStaticSerializer.Deserialize(JsonReader reader, char firstChar, out Nullable<char> overChar)
		{
			return Deserialize(reader, firstChar, out overChar);
		}
		/// <summary>
		/// Deserialize the <see cref="System.Nullable[System.UInt64]"/> from the specified <see cref="Uno.Serialization.Json.JsonReader"/>.
		/// The <paramref name="firstChar"/> and return <paramref name="overChar"/> represent is the pair for the JsonReader turn-arounding.
		/// </summary>
		public System.Nullable<System.UInt64> Deserialize(JsonReader reader, char firstChar, out Nullable<char> overChar)
		{
			return reader.ReadNullableUnsignedLong(firstChar, out overChar);
		}

		void IStaticSerializer.Serialize(JsonWriter writer, object value)
		{
			Serialize(writer, (System.Nullable<System.UInt64>)value);
		}
		/// <summary>
		/// Serialize the <paramref name="value"/> with specified <see cref="Uno.Serialization.Json.JsonWriter"/>.
		/// </summary>
		public void Serialize(JsonWriter writer, System.Nullable<System.UInt64> value)
		{
			if (value != null)
			{
				writer.Write(value.Value);
			}
			else
			{
				writer.WriteNullValue();
			}
		}
	}
}
