using System;
using System.Globalization;
using System.Linq;
using System.CodeDom.Compiler;
using Uno;
using Uno.Serialization.Json;
namespace Umbrella.Modules.Serialization
{
	[GeneratedCode("StaticSerializerGenerator", "0.0.0.0")]
	internal sealed class NullableOfSystem_TimeSpan_StaticSerializer : IStaticSerializer<System.Nullable<System.TimeSpan>>
	{
		private static IStaticSerializer<System.Nullable<System.TimeSpan>> _instance;
		/// <summary>
		/// Gets the unique instance of the <see cref="NullableOfSystem_TimeSpan_StaticSerializer"/>.
		/// </summary>
		public static IStaticSerializer<System.Nullable<System.TimeSpan>> Instance
		{
			get
			{
				return _instance ?? (_instance = new NullableOfSystem_TimeSpan_StaticSerializer());
			}
		}

		private NullableOfSystem_TimeSpan_StaticSerializer()
		{
		}
		object IStaticSerializer.Deserialize(JsonReader reader, char firstChar, out Nullable<char> overChar)
		{
			return Deserialize(reader, firstChar, out overChar);
		}
		/// <summary>
		/// Deserialize the <see cref="System.Nullable[System.TimeSpan]"/> from the specified <see cref="Uno.Serialization.Json.JsonReader"/>.
		/// The <paramref name="firstChar"/> and return <paramref name="overChar"/> represent is the pair for the JsonReader turn-arounding.
		/// </summary>
		public System.Nullable<System.TimeSpan> Deserialize(JsonReader reader, char firstChar, out Nullable<char> overChar)
		{
			var temp = default(System.Nullable<System.TimeSpan>);
			var str = reader.ReadString(firstChar, out overChar);
			if (!string.IsNullOrWhiteSpace(str))
			{
				temp = TimeSpan.Parse(str, CultureInfo.InvariantCulture);
			}
			return temp;
		}

		void IStaticSerializer.Serialize(JsonWriter writer, object value)
		{
			Serialize(writer, (System.Nullable<System.TimeSpan>)value);
		}
		/// <summary>
		/// Serialize the <paramref name="value"/> with specified <see cref="Uno.Serialization.Json.JsonWriter"/>.
		/// </summary>
		public void Serialize(JsonWriter writer, System.Nullable<System.TimeSpan> value)
		{
			if (value != null)
			{
				writer.WriteStringValue(value.Value.ToString());
			}
			else
			{
				writer.WriteNullValue();
			}
		}
	}
}
