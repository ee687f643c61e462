using System;
using System.Globalization;
using System.Linq;
using System.CodeDom.Compiler;
using Uno;
using Uno.Serialization.Json;
namespace Umbrella.Modules.Serialization
{
	[GeneratedCode("StaticSerializerGenerator", "0.0.0.0")]
	internal sealed class NullableOfSystem_DateTime_StaticSerializer : IStaticSerializer<System.Nullable<System.DateTime>>
	{
		private static IStaticSerializer<System.Nullable<System.DateTime>> _instance;
		/// <summary>
		/// Gets the unique instance of the <see cref="NullableOfSystem_DateTime_StaticSerializer"/>.
		/// </summary>
		public static IStaticSerializer<System.Nullable<System.DateTime>> Instance
		{
			get
			{
				return _instance ?? (_instance = new NullableOfSystem_DateTime_StaticSerializer());
			}
		}

		private NullableOfSystem_DateTime_StaticSerializer()
		{
		}
		object IStaticSerializer.Deserialize(JsonReader reader, char firstChar, out Nullable<char> overChar)
		{
			return Deserialize(reader, firstChar, out overChar);
		}
		/// <summary>
		/// Deserialize the <see cref="System.Nullable[System.DateTime]"/> from the specified <see cref="Uno.Serialization.Json.JsonReader"/>.
		/// The <paramref name="firstChar"/> and return <paramref name="overChar"/> represent is the pair for the JsonReader turn-arounding.
		/// </summary>
		public System.Nullable<System.DateTime> Deserialize(JsonReader reader, char firstChar, out Nullable<char> overChar)
		{
			var temp = default(System.Nullable<System.DateTime>);
			var str = reader.ReadString(firstChar, out overChar);
			if (!string.IsNullOrWhiteSpace(str))
			{
#pragma warning disable CS0618 // Type or member is obsolete
				temp = DateTime.Parse(str, CultureInfo.InvariantCulture);
#pragma warning restore CS0618 // Type or member is obsolete
			}
			return temp;
		}

		void IStaticSerializer.Serialize(JsonWriter writer, object value)
		{
			Serialize(writer, (System.Nullable<System.DateTime>)value);
		}
		/// <summary>
		/// Serialize the <paramref name="value"/> with specified <see cref="Uno.Serialization.Json.JsonWriter"/>.
		/// </summary>
		public void Serialize(JsonWriter writer, System.Nullable<System.DateTime> value)
		{
			if (value != null)
			{
#pragma warning disable CS0618 // Type or member is obsolete
				writer.WriteStringValue(value.Value.ToString(CultureInfo.InvariantCulture));
#pragma warning restore CS0618 // Type or member is obsolete
			}
			else
			{
				writer.WriteNullValue();
			}
		}
	}
}
