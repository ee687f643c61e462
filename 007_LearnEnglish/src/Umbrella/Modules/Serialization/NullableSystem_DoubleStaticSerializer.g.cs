using System;
using System.Linq;
using System.CodeDom.Compiler;
using Uno;
using Uno.Serialization.Json;
namespace Umbrella.Modules.Serialization
{
	[GeneratedCode("StaticSerializerGenerator", "0.0.0.0")]
	internal sealed class NullableOfSystem_Double_StaticSerializer : IStaticSerializer<System.Nullable<System.Double>>
	{
		private static IStaticSerializer<System.Nullable<System.Double>> _instance;
		/// <summary>
		/// Gets the unique instance of the <see cref="NullableOfSystem_Double_StaticSerializer"/>.
		/// </summary>
		public static IStaticSerializer<System.Nullable<System.Double>> Instance
		{
			get
			{
				return _instance ?? (_instance = new NullableOfSystem_Double_StaticSerializer());
			}
		}

		private NullableOfSystem_Double_StaticSerializer()
		{
		}
		object IStaticSerializer.Deserialize(JsonReader reader, char firstChar, out Nullable<char> overChar)
		{
			return Deserialize(reader, firstChar, out overChar);
		}
		/// <summary>
		/// Deserialize the <see cref="System.Nullable[System.Double]"/> from the specified <see cref="Uno.Serialization.Json.JsonReader"/>.
		/// The <paramref name="firstChar"/> and return <paramref name="overChar"/> represent is the pair for the JsonReader turn-arounding.
		/// </summary>
		public System.Nullable<System.Double> Deserialize(JsonReader reader, char firstChar, out Nullable<char> overChar)
		{
			return reader.ReadNullableDouble(firstChar, out overChar);
		}

		void IStaticSerializer.Serialize(JsonWriter writer, object value)
		{
			Serialize(writer, (System.Nullable<System.Double>)value);
		}
		/// <summary>
		/// Serialize the <paramref name="value"/> with specified <see cref="Uno.Serialization.Json.JsonWriter"/>.
		/// </summary>
		public void Serialize(JsonWriter writer, System.Nullable<System.Double> value)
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
