using System;
using System.Linq;
using System.CodeDom.Compiler;
using Uno;
using Uno.Serialization.Json;
namespace Umbrella.Modules.Serialization
{
	[GeneratedCode("StaticSerializerGenerator", "0.0.0.0")]
	internal sealed class NullableOfSystem_Decimal_StaticSerializer : IStaticSerializer<System.Nullable<System.Decimal>>
	{
		private static IStaticSerializer<System.Nullable<System.Decimal>> _instance;
		/// <summary>
		/// Gets the unique instance of the <see cref="NullableOfSystem_Decimal_StaticSerializer"/>.
		/// </summary>
		public static IStaticSerializer<System.Nullable<System.Decimal>> Instance
		{
			get
			{
				return _instance ?? (_instance = new NullableOfSystem_Decimal_StaticSerializer());
			}
		}

		private NullableOfSystem_Decimal_StaticSerializer()
		{
		}
		object IStaticSerializer.Deserialize(JsonReader reader, char firstChar, out Nullable<char> overChar)
		{
			return Deserialize(reader, firstChar, out overChar);
		}
		/// <summary>
		/// Deserialize the <see cref="System.Nullable[System.Decimal]"/> from the specified <see cref="Uno.Serialization.Json.JsonReader"/>.
		/// The <paramref name="firstChar"/> and return <paramref name="overChar"/> represent is the pair for the JsonReader turn-arounding.
		/// </summary>
		public System.Nullable<System.Decimal> Deserialize(JsonReader reader, char firstChar, out Nullable<char> overChar)
		{
			return reader.ReadNullableDecimal(firstChar, out overChar);
		}

		void IStaticSerializer.Serialize(JsonWriter writer, object value)
		{
			Serialize(writer, (System.Nullable<System.Decimal>)value);
		}
		/// <summary>
		/// Serialize the <paramref name="value"/> with specified <see cref="Uno.Serialization.Json.JsonWriter"/>.
		/// </summary>
		public void Serialize(JsonWriter writer, System.Nullable<System.Decimal> value)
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
