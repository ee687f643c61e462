/*
 * Reads and writes the city, country and region of UserLocationData.Builder as a flat JSON object
 * of three strings. ReadProperty resolves each key through a case-insensitive table, dispatches to
 * the matching field reader and skips keys it does not know. SerializeCore writes the set fields
 * under Pascal-case names and leaves null ones out.
 */
namespace Umbrella.Modules.Serialization
{
	using System;
	using System.Collections.Generic;
	using System.Diagnostics.CodeAnalysis;
	using System.Collections.Immutable;
	using System.CodeDom.Compiler;
	using Uno.Serialization.Json;
	using Uno.Extensions;
	
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("StaticSerializerGenerator", "0.0.0.0")]
	public sealed class LearnEnglishClient_UserLocationData_Builder_StaticJsonSerializer : global::Uno.Serialization.Json.StaticJsonSerializerBase<global::LearnEnglish.Client.UserLocationData.Builder>
	{
	    /// <summary>
	    /// Single cached instance, built the first time Instance is read.
	    /// </summary>
	    private static global::Uno.Serialization.Json.IStaticSerializer<global::LearnEnglish.Client.UserLocationData.Builder> _instance;
	
	    public LearnEnglishClient_UserLocationData_Builder_StaticJsonSerializer() : base(false)
	    {
	    }
	
	    public static global::Uno.Serialization.Json.IStaticSerializer<global::LearnEnglish.Client.UserLocationData.Builder> Instance => _instance ?? (_instance = new global::Umbrella.Modules.Serialization.LearnEnglishClient_UserLocationData_Builder_StaticJsonSerializer());
	
		/// <summary>
		/// An index from this table picks the case in ReadProperty: "city" gives 0, "Country" gives
		/// 1, "region" gives 2, and anything else, such as "zip", gives -1.
		/// </summary>
		private static readonly Dictionary<string, int> _propertyMap = new Dictionary<string, int>(3, StringComparer.OrdinalIgnoreCase)
		{
														{ "CITY", 0 },
														{ "COUNTRY", 1 },
														{ "REGION", 2 },
		};
	
		protected override void ReadProperty(global::LearnEnglish.Client.UserLocationData.Builder entity, string propertyName, global::Uno.Serialization.Json.JsonReader reader, out char? overChar)
		{
			var r =_propertyMap.UnoGetValueOrDefault(propertyName, -1);
			switch (r)
			{
			    case 0: this.ReadCityValue(entity, reader, out overChar); break;
			    case 1: this.ReadCountryValue(entity, reader, out overChar); break;
			    case 2: this.ReadRegionValue(entity, reader, out overChar); break;
				// The value of an unknown key goes to SkipItem rather than into the builder,
				// leaving every field unchanged.
				default: reader.SkipItem(out overChar); break;
			}
		}
	    private void ReadCityValue(global::LearnEnglish.Client.UserLocationData.Builder entity, global::Uno.Serialization.Json.JsonReader reader, out char? overChar)
	    {
	        entity.City = reader.ReadString(reader.ReadNonWhiteSpaceChar(), out overChar);
	    }
	    private void ReadCountryValue(global::LearnEnglish.Client.UserLocationData.Builder entity, global::Uno.Serialization.Json.JsonReader reader, out char? overChar)
	    {
	        entity.Country = reader.ReadString(reader.ReadNonWhiteSpaceChar(), out overChar);
	    }
	    private void ReadRegionValue(global::LearnEnglish.Client.UserLocationData.Builder entity, global::Uno.Serialization.Json.JsonReader reader, out char? overChar)
	    {
	        entity.Region = reader.ReadString(reader.ReadNonWhiteSpaceChar(), out overChar);
	    }
	
	    protected override void SerializeCore(global::Uno.Serialization.Json.JsonWriter writer, global::LearnEnglish.Client.UserLocationData.Builder entity)
	    {
		    // A null builder is written as JSON null instead of an empty object.
		    if (entity == null)
		    {
			    writer.WriteNullValue();
			    return;
		    }
	
		    // Disposing obj at the end of the block closes the object; with all three fields null
		    // the output is {}.
		    using (var obj = writer.OpenObject())
		    {
		        var CityValue = entity.City;
			    if(CityValue != null)
			    {
				    obj.WritePropertyName("City");
			    	writer.WriteStringValue(CityValue);
			    }
		        var CountryValue = entity.Country;
			    if(CountryValue != null)
			    {
				    obj.WritePropertyName("Country");
			    	writer.WriteStringValue(CountryValue);
			    }
		        var RegionValue = entity.Region;
			    if(RegionValue != null)
			    {
				    obj.WritePropertyName("Region");
			    	writer.WriteStringValue(RegionValue);
			    }
		    }
	    }
	}
}
