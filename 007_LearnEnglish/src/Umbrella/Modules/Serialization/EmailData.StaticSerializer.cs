/*
 * Reads and writes the single email field of EmailData.Builder as JSON. ReadProperty matches the
 * key without regard to case and hands the value to ReadEmailValue, and SerializeCore emits an
 * object that holds email only when it is set.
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
	public sealed class LearnEnglishClient_EmailData_Builder_StaticJsonSerializer : global::Uno.Serialization.Json.StaticJsonSerializerBase<global::LearnEnglish.Client.EmailData.Builder>
	{
	    private static global::Uno.Serialization.Json.IStaticSerializer<global::LearnEnglish.Client.EmailData.Builder> _instance;
	
	    public LearnEnglishClient_EmailData_Builder_StaticJsonSerializer() : base(false)
	    {
	    }
	
	    public static global::Uno.Serialization.Json.IStaticSerializer<global::LearnEnglish.Client.EmailData.Builder> Instance => _instance ?? (_instance = new global::Umbrella.Modules.Serialization.LearnEnglishClient_EmailData_Builder_StaticJsonSerializer());
	
		/// <summary>
		/// Capacity 1 matches the one entry; "email", "Email" and "EMAIL" all map to 0.
		/// </summary>
		private static readonly Dictionary<string, int> _propertyMap = new Dictionary<string, int>(1, StringComparer.OrdinalIgnoreCase)
		{
														{ "EMAIL", 0 },
		};
	
		protected override void ReadProperty(global::LearnEnglish.Client.EmailData.Builder entity, string propertyName, global::Uno.Serialization.Json.JsonReader reader, out char? overChar)
		{
			var r =_propertyMap.UnoGetValueOrDefault(propertyName, -1);
			switch (r)
			{
			    case 0: this.ReadEmailValue(entity, reader, out overChar); break;
				// Any other key, including a misspelled one, is skipped, so the builder keeps its
				// existing Email.
				default: reader.SkipItem(out overChar); break;
			}
		}
	    private void ReadEmailValue(global::LearnEnglish.Client.EmailData.Builder entity, global::Uno.Serialization.Json.JsonReader reader, out char? overChar)
	    {
	        entity.Email = reader.ReadString(reader.ReadNonWhiteSpaceChar(), out overChar);
	    }
	
	    protected override void SerializeCore(global::Uno.Serialization.Json.JsonWriter writer, global::LearnEnglish.Client.EmailData.Builder entity)
	    {
		    if (entity == null)
		    {
			    writer.WriteNullValue();
			    return;
		    }
	
		    // A null Email produces an empty object {} rather than "email": null, and reading that
		    // back leaves Email at the builder's default.
		    using (var obj = writer.OpenObject())
		    {
		        var EmailValue = entity.Email;
			    if(EmailValue != null)
			    {
				    obj.WritePropertyName("email");
			    	writer.WriteStringValue(EmailValue);
			    }
		    }
	    }
	}
}
