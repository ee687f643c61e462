using System;
using System.Linq;
using System.CodeDom.Compiler;
using Uno;
using Uno.Serialization.Json;
namespace Umbrella.Modules.Serialization
{
	[GeneratedCode("StaticSerializerGenerator", "0.0.0.0")]
	internal sealed class Nullable_LearnEnglishClient_ConfigurationType_StaticSerializer : IStaticSerializer<global::LearnEnglish.Client.ConfigurationType?>
	{
		private static IStaticSerializer<global::LearnEnglish.Client.ConfigurationType?> _instance;
		/// <summary>
		/// Gets the unique instance of the <see cref="Nullable_LearnEnglishClient_ConfigurationType_StaticSerializer"/>.
		/// </summary>
		public static IStaticSerializer<global::LearnEnglish.Client.ConfigurationType?> Instance
		{
			get
			{
				return _instance ?? (_instance = new Nullable_LearnEnglishClient_ConfigurationType_StaticSerializer());
			}
		}

		private Nullable_LearnEnglishClient_ConfigurationType_StaticSerializer()
		{
		}
		void IStaticSerializer.Serialize(JsonWriter writer, object value)
		{
			Serialize(writer, (global::LearnEnglish.Client.ConfigurationType?)value);
		}
		/// <summary>
		/// Serialize the <paramref name="value"/> with specified <see cref="Uno.Serialization.Json.JsonWriter"/>.
		/// </summary>
		public void Serialize(JsonWriter writer, global::LearnEnglish.Client.ConfigurationType? value)
		{
			if (value != null)
			{
				writer.WriteStringValue(LearnEnglishClient_ConfigurationType_StaticConverter.ToString(value));
			}
			else
			{
				writer.WriteNullValue();
			}
		}

		object IStaticSerializer.Deserialize(JsonReader reader, char firstChar, out Nullable<char> overChar)
		{
			return Deserialize(reader, firstChar, out overChar);
		}
		/// <summary>
		/// Deserialize the <see cref="global::LearnEnglish.Client.ConfigurationType?"/> from the specified <see cref="Uno.Serialization.Json.JsonReader"/>.
		/// The <paramref name="firstChar"/> and return <paramref name="overChar"/> represent is the pair for the JsonReader turn-arounding.
		/// </summary>
		public global::LearnEnglish.Client.ConfigurationType? Deserialize(JsonReader reader, char firstChar, out Nullable<char> overChar)
		{
			var temp = reader.ReadString(firstChar, out overChar);
			if (!string.IsNullOrEmpty(temp))
			{
				return LearnEnglishClient_ConfigurationType_StaticConverter.FromString(temp);
			}
			return null;
		}
	}
}
