/*
 * Converts CountryData.Builder objects to and from JSON using a single string member, Id. While
 * reading, any key other than a case-insensitive match for "id" is skipped. Writing emits an
 * object that holds Id only when it is non-null, so a builder with a null Id serializes as an
 * empty object.
 */
using Uno.Extensions;
namespace Umbrella.Modules.Serialization
{
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("StaticSerializerGenerator", "0.0.0.0")]
	public sealed class LearnEnglishClient_CountryData_Builder_StaticJsonSerializer : global::Uno.Serialization.Json.StaticJsonSerializerBase<global::LearnEnglish.Client.CountryData.Builder>
	{
		private static global::Uno.Serialization.Json.IStaticSerializer<global::LearnEnglish.Client.CountryData.Builder> _instance = null;
		/// <summary>
		/// With only one entry, every lookup returns either 0 for Id or -1 for anything else.
		/// </summary>
		private static readonly global::System.Collections.Generic.Dictionary<string, int> _propertyMap = new global::System.Collections.Generic.Dictionary<string, int>(1, global::System.StringComparer.OrdinalIgnoreCase)
		{
			{ "ID", 0 }
		};

		public LearnEnglishClient_CountryData_Builder_StaticJsonSerializer() : base(false)
		{
		}

		public static global::Uno.Serialization.Json.IStaticSerializer<global::LearnEnglish.Client.CountryData.Builder> Instance
		{
			get
			{
				return _instance ?? (_instance = new global::Umbrella.Modules.Serialization.LearnEnglishClient_CountryData_Builder_StaticJsonSerializer());
			}
		}
		protected override void ReadProperty(global::LearnEnglish.Client.CountryData.Builder entity, string propertyName, global::Uno.Serialization.Json.JsonReader reader, out char? overChar)
		{
		// A -1 result sends the value to SkipItem, so extra keys such as "name" are consumed and
		// ignored.
		switch (_propertyMap.UnoGetValueOrDefault(propertyName, -1))
			{
				case 0:
				{
					this.ReadIdValue(entity, reader, out overChar);
					return;
				}
				default:
				{
					reader.SkipItem(out overChar);
					return;
				}
			}
		}
		private void ReadIdValue(global::LearnEnglish.Client.CountryData.Builder entity, global::Uno.Serialization.Json.JsonReader reader, out char? overChar)
		{
			// overChar passes back any character read beyond the string, for the caller to
			// continue from.
			entity.Id = reader.ReadString(reader.ReadNonWhiteSpaceChar(), out overChar);
		}
		protected override void SerializeCore(global::Uno.Serialization.Json.JsonWriter writer, global::LearnEnglish.Client.CountryData.Builder entity)
		{
			// The given object is null.: return null value
			if (entity == null)
			{
				writer.WriteNullValue();
				return;
			}
			using (var obj = writer.OpenObject())
			{
				var Id = entity.Id;
				if (Id != null)
				{
					obj.WritePropertyName("Id");
					writer.WriteStringValue(Id);
				}

			}
		}
	}
}
