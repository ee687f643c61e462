/*
 * Maps JSON user records to UserData.Builder and back. ReadProperty finds each key in a
 * case-insensitive table and calls a per-field reader. Most fields are plain strings, but Location
 * is handed to the user location serializer, ExpirationDate is parsed from text into a
 * DateTimeOffset, and the account duration is a nullable integer. SerializeCore writes the
 * non-null fields in a fixed order, giving the date the same culture-invariant text form that the
 * reader parses.
 */
namespace Umbrella.Modules.Serialization
{
	using System;
	using System.Collections.Generic;
	using System.Globalization;
	using System.Diagnostics.CodeAnalysis;
	using System.Collections.Immutable;
	using System.CodeDom.Compiler;
	using Uno.Serialization.Json;
	using Uno.Extensions;
	
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("StaticSerializerGenerator", "0.0.0.0")]
	public sealed class LearnEnglishClient_UserData_Builder_StaticJsonSerializer : global::Uno.Serialization.Json.StaticJsonSerializerBase<global::LearnEnglish.Client.UserData.Builder>
	{
	    private static global::Uno.Serialization.Json.IStaticSerializer<global::LearnEnglish.Client.UserData.Builder> _instance;
	
	    public LearnEnglishClient_UserData_Builder_StaticJsonSerializer() : base(false)
	    {
	    }
	
	    public static global::Uno.Serialization.Json.IStaticSerializer<global::LearnEnglish.Client.UserData.Builder> Instance => _instance ?? (_instance = new global::Umbrella.Modules.Serialization.LearnEnglishClient_UserData_Builder_StaticJsonSerializer());
	
		/// <summary>
		/// Eight keys; the JSON key duration feeds the AccountDuration property, so the table key
		/// and the property name differ.
		/// </summary>
		private static readonly Dictionary<string, int> _propertyMap = new Dictionary<string, int>(8, StringComparer.OrdinalIgnoreCase)
		{
														{ "EMAIL", 0 },
														{ "FIRSTNAME", 1 },
														{ "LASTNAME", 2 },
														{ "INSTITUTIONID", 3 },
														{ "LOCATION", 4 },
														{ "EXPIRATIONDATE", 5 },
														{ "USERTYPE", 6 },
														{ "DURATION", 7 },
		};
	
		protected override void ReadProperty(global::LearnEnglish.Client.UserData.Builder entity, string propertyName, global::Uno.Serialization.Json.JsonReader reader, out char? overChar)
		{
			var r =_propertyMap.UnoGetValueOrDefault(propertyName, -1);
			switch (r)
			{
			    case 0: this.ReadEmailValue(entity, reader, out overChar); break;
			    case 1: this.ReadFirstnameValue(entity, reader, out overChar); break;
			    case 2: this.ReadLastnameValue(entity, reader, out overChar); break;
			    case 3: this.ReadInstitutionIdValue(entity, reader, out overChar); break;
			    case 4: this.ReadLocationValue(entity, reader, out overChar); break;
			    case 5: this.ReadExpirationDateValue(entity, reader, out overChar); break;
			    case 6: this.ReadUserTypeValue(entity, reader, out overChar); break;
			    case 7: this.ReadAccountDurationValue(entity, reader, out overChar); break;
				default: reader.SkipItem(out overChar); break;
			}
		}
	    private void ReadEmailValue(global::LearnEnglish.Client.UserData.Builder entity, global::Uno.Serialization.Json.JsonReader reader, out char? overChar)
	    {
	        entity.Email = reader.ReadString(reader.ReadNonWhiteSpaceChar(), out overChar);
	    }
	    private void ReadFirstnameValue(global::LearnEnglish.Client.UserData.Builder entity, global::Uno.Serialization.Json.JsonReader reader, out char? overChar)
	    {
	        entity.Firstname = reader.ReadString(reader.ReadNonWhiteSpaceChar(), out overChar);
	    }
	    private void ReadLastnameValue(global::LearnEnglish.Client.UserData.Builder entity, global::Uno.Serialization.Json.JsonReader reader, out char? overChar)
	    {
	        entity.Lastname = reader.ReadString(reader.ReadNonWhiteSpaceChar(), out overChar);
	    }
	    private void ReadInstitutionIdValue(global::LearnEnglish.Client.UserData.Builder entity, global::Uno.Serialization.Json.JsonReader reader, out char? overChar)
	    {
	        entity.InstitutionId = reader.ReadString(reader.ReadNonWhiteSpaceChar(), out overChar);
	    }
	    private void ReadLocationValue(global::LearnEnglish.Client.UserData.Builder entity, global::Uno.Serialization.Json.JsonReader reader, out char? overChar)
	    {
	        // Parsing of the nested object is delegated to the shared Instance of the location
	        // serializer, which receives the first non-blank character and returns any overrun
	        // character through overChar.
	        entity.Location = global::Umbrella.Modules.Serialization.LearnEnglishClient_UserLocationData_StaticJsonSerializer.Instance.Deserialize(reader, reader.ReadNonWhiteSpaceChar(), out overChar);
	    }
	    private void ReadExpirationDateValue(global::LearnEnglish.Client.UserData.Builder entity, global::Uno.Serialization.Json.JsonReader reader, out char? overChar)
	    {
	        var t__sv767 = reader.ReadString(reader.ReadNonWhiteSpaceChar(), out overChar);
		    // Null, empty or whitespace text leaves ExpirationDate untouched instead of failing;
		    // any other text must parse under the invariant culture, or DateTimeOffset.Parse
		    // throws a FormatException.
		    if(!string.IsNullOrWhiteSpace(t__sv767))
		    {
			    entity.ExpirationDate = System.DateTimeOffset.Parse(t__sv767, global::System.Globalization.CultureInfo.InvariantCulture);
		    }
	    }
	    private void ReadUserTypeValue(global::LearnEnglish.Client.UserData.Builder entity, global::Uno.Serialization.Json.JsonReader reader, out char? overChar)
	    {
	        entity.UserType = reader.ReadString(reader.ReadNonWhiteSpaceChar(), out overChar);
	    }
	    private void ReadAccountDurationValue(global::LearnEnglish.Client.UserData.Builder entity, global::Uno.Serialization.Json.JsonReader reader, out char? overChar)
	    {
	        // The result is a nullable integer, and SerializeCore writes duration only when it
	        // holds a value.
	        entity.AccountDuration = reader.ReadNullableInteger(reader.ReadNonWhiteSpaceChar(), out overChar);
	    }
	
	    protected override void SerializeCore(global::Uno.Serialization.Json.JsonWriter writer, global::LearnEnglish.Client.UserData.Builder entity)
	    {
		    if (entity == null)
		    {
			    writer.WriteNullValue();
			    return;
		    }
	
		    // A null entity becomes JSON null; otherwise the using block closes the object once
		    // every field has been written.
		    using (var obj = writer.OpenObject())
		    {
		        var EmailValue = entity.Email;
			    if(EmailValue != null)
			    {
				    // Written names use Pascal case, such as Email and Firstname, while the table
				    // holds upper-case keys; the case-insensitive lookup lets both read back to
				    // the same index.
				    obj.WritePropertyName("Email");
			    	writer.WriteStringValue(EmailValue);
			    }
		        var FirstnameValue = entity.Firstname;
			    if(FirstnameValue != null)
			    {
				    obj.WritePropertyName("Firstname");
			    	writer.WriteStringValue(FirstnameValue);
			    }
		        var LastnameValue = entity.Lastname;
			    if(LastnameValue != null)
			    {
				    obj.WritePropertyName("Lastname");
			    	writer.WriteStringValue(LastnameValue);
			    }
		        var InstitutionIdValue = entity.InstitutionId;
			    if(InstitutionIdValue != null)
			    {
				    obj.WritePropertyName("InstitutionId");
			    	writer.WriteStringValue(InstitutionIdValue);
			    }
		        var LocationValue = entity.Location;
			    if(LocationValue != null)
			    {
				    obj.WritePropertyName("Location");
				    // The nested serializer is called right after the property name, so it writes
				    // the object value itself.
				    global::Umbrella.Modules.Serialization.LearnEnglishClient_UserLocationData_StaticJsonSerializer.Instance.Serialize(writer, LocationValue);
			    }
		        var ExpirationDateValue = entity.ExpirationDate;
			    if(ExpirationDateValue != null)
			    {
				    obj.WritePropertyName("ExpirationDate");
			    	// Formatting with the invariant culture matches the culture the reader passes
			    	// to DateTimeOffset.Parse, so the text form does not depend on the device's
			    	// culture settings.
			    	writer.WriteStringValue(ExpirationDateValue?.ToString(global::System.Globalization.CultureInfo.InvariantCulture));
			    }
		        var UserTypeValue = entity.UserType;
			    if(UserTypeValue != null)
			    {
				    obj.WritePropertyName("UserType");
			    	writer.WriteStringValue(UserTypeValue);
			    }
		        var DurationValue = entity.AccountDuration;
			    if(DurationValue != null)
			    {
				    // The name is duration rather than AccountDuration, so the value reads back
				    // through the DURATION table entry.
				    obj.WritePropertyName("duration");
			    	// Unwrapping is safe to do here because the null check above guarantees a
			    	// value.
			    	writer.Write(DurationValue .Value);
			    }
		    }
	    }
	}
}
