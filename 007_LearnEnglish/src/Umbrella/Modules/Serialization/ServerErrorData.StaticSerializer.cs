/*
 * Converts server error payloads between JSON and ServerErrorData.Builder. Two naming styles are
 * accepted side by side: error and error_description, and code, message, target and details, each
 * matched without regard to case through one lookup table. Reading dispatches per key to a field
 * reader. Only details is a collection, and its reader accepts either a JSON array or a lone
 * string. Writing emits each field only when it is non-null, with details built by hand as a
 * bracketed, comma-separated list.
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
	public sealed class LearnEnglishClient_ServerErrorData_Builder_StaticJsonSerializer : global::Uno.Serialization.Json.StaticJsonSerializerBase<global::LearnEnglish.Client.ServerErrorData.Builder>
	{
	    private static global::Uno.Serialization.Json.IStaticSerializer<global::LearnEnglish.Client.ServerErrorData.Builder> _instance;
	
	    public LearnEnglishClient_ServerErrorData_Builder_StaticJsonSerializer() : base(false)
	    {
	    }
	
	    public static global::Uno.Serialization.Json.IStaticSerializer<global::LearnEnglish.Client.ServerErrorData.Builder> Instance => _instance ?? (_instance = new global::Umbrella.Modules.Serialization.LearnEnglishClient_ServerErrorData_Builder_StaticJsonSerializer());
	
		/// <summary>
		/// Index order here must stay in step with the case labels in ReadProperty; renumbering one
		/// without the other sends values to the wrong field.
		/// </summary>
		private static readonly Dictionary<string, int> _propertyMap = new Dictionary<string, int>(6, StringComparer.OrdinalIgnoreCase)
		{
														{ "ERROR", 0 },
														{ "ERROR_DESCRIPTION", 1 },
														{ "CODE", 2 },
														{ "MESSAGE", 3 },
														{ "TARGET", 4 },
														{ "DETAILS", 5 },
		};
	
		protected override void ReadProperty(global::LearnEnglish.Client.ServerErrorData.Builder entity, string propertyName, global::Uno.Serialization.Json.JsonReader reader, out char? overChar)
		{
			var r =_propertyMap.UnoGetValueOrDefault(propertyName, -1);
			switch (r)
			{
			    case 0: this.ReadErrorValue(entity, reader, out overChar); break;
			    case 1: this.ReadDescriptionValue(entity, reader, out overChar); break;
			    case 2: this.ReadCodeValue(entity, reader, out overChar); break;
			    case 3: this.ReadMessageValue(entity, reader, out overChar); break;
			    case 4: this.ReadTargetValue(entity, reader, out overChar); break;
			    case 5: this.ReadDetailsValue(entity, reader, out overChar); break;
				default: reader.SkipItem(out overChar); break;
			}
		}
	    private void ReadErrorValue(global::LearnEnglish.Client.ServerErrorData.Builder entity, global::Uno.Serialization.Json.JsonReader reader, out char? overChar)
	    {
	        entity.Error = reader.ReadString(reader.ReadNonWhiteSpaceChar(), out overChar);
	    }
	    private void ReadDescriptionValue(global::LearnEnglish.Client.ServerErrorData.Builder entity, global::Uno.Serialization.Json.JsonReader reader, out char? overChar)
	    {
	        // The JSON key error_description fills the Description property, and SerializeCore
	        // writes it back under the same key.
	        entity.Description = reader.ReadString(reader.ReadNonWhiteSpaceChar(), out overChar);
	    }
	    private void ReadCodeValue(global::LearnEnglish.Client.ServerErrorData.Builder entity, global::Uno.Serialization.Json.JsonReader reader, out char? overChar)
	    {
	        entity.Code = reader.ReadString(reader.ReadNonWhiteSpaceChar(), out overChar);
	    }
	    private void ReadMessageValue(global::LearnEnglish.Client.ServerErrorData.Builder entity, global::Uno.Serialization.Json.JsonReader reader, out char? overChar)
	    {
	        entity.Message = reader.ReadString(reader.ReadNonWhiteSpaceChar(), out overChar);
	    }
	    private void ReadTargetValue(global::LearnEnglish.Client.ServerErrorData.Builder entity, global::Uno.Serialization.Json.JsonReader reader, out char? overChar)
	    {
	        entity.Target = reader.ReadString(reader.ReadNonWhiteSpaceChar(), out overChar);
	    }
	    private void ReadDetailsValue(global::LearnEnglish.Client.ServerErrorData.Builder entity, global::Uno.Serialization.Json.JsonReader reader, out char? overChar)
	    {
		    // The Single branch passes overChar.Value straight to ReadString without reading
		    // again, so it relies on OpenCollection having left the bare value's first character
		    // in overChar.
		    var collectionType = reader.OpenCollection(reader.ReadNonWhiteSpaceChar(), out overChar);
		    // Results other than Single and Array match no case and leave Details unchanged.
		    switch(collectionType)
		    {
		        // A lone string such as "details": "timeout" becomes the one-item list
		        // ["timeout"], so callers get a list either way.
		        case global::Uno.Serialization.Json.JsonReaderExtension.CollectionType.Single:
			        {
		        var t = ImmutableList.CreateBuilder<string>();
		        string item = default(string);
				        item = reader.ReadString(overChar .Value, out overChar);
				        t.Add(item);
				        entity.Details  = t.ToImmutable();
			        }
		        	break;
		        case global::Uno.Serialization.Json.JsonReaderExtension.CollectionType.Array:
			        {
		        var t = ImmutableList.CreateBuilder<string>();
		        string item = default(string);
				        // Each pass reuses a character the previous read left in overChar, or else
				        // reads the next non-blank one; for ["a","b"] the loop adds "a" then "b"
				        // and stops when MoveToNextCollectionItem returns false.
				        while (reader.MoveToNextCollectionItem(ref overChar))
				        {
					        item = reader.ReadString(overChar ?? reader.ReadNonWhiteSpaceChar(), out overChar);
					        t.Add(item);
				        }
				        entity.Details = t.ToImmutable();
			        }
				break;
		    }
	    }
	
	    protected override void SerializeCore(global::Uno.Serialization.Json.JsonWriter writer, global::LearnEnglish.Client.ServerErrorData.Builder entity)
	    {
		    if (entity == null)
		    {
			    writer.WriteNullValue();
			    return;
		    }
	
		    using (var obj = writer.OpenObject())
		    {
		        var ErrorValue = entity.Error;
			    if(ErrorValue != null)
			    {
				    obj.WritePropertyName("error");
			    	writer.WriteStringValue(ErrorValue);
			    }
		        var DescriptionValue = entity.Description;
			    if(DescriptionValue != null)
			    {
				    obj.WritePropertyName("error_description");
			    	writer.WriteStringValue(DescriptionValue);
			    }
		        var CodeValue = entity.Code;
			    if(CodeValue != null)
			    {
				    obj.WritePropertyName("code");
			    	writer.WriteStringValue(CodeValue);
			    }
		        var MessageValue = entity.Message;
			    if(MessageValue != null)
			    {
				    obj.WritePropertyName("message");
			    	writer.WriteStringValue(MessageValue);
			    }
		        var TargetValue = entity.Target;
			    if(TargetValue != null)
			    {
				    obj.WritePropertyName("target");
			    	writer.WriteStringValue(TargetValue);
			    }
		        var DetailsValue = entity.Details;
			    if(DetailsValue != null)
			    {
				    obj.WritePropertyName("details");
			    	// The list is written with raw bracket and comma characters; the comma flag
			    	// puts a separator before every item except the first, so ["a","b"] comes out
			    	// as ["a","b"] with no spaces, and an empty list as [].
			    	writer.Write ('[');
					    var comma = false;
					    foreach (var item in DetailsValue)
					    {
						    if (comma)
						    {
							    writer.Write(',');
						    }
						    
						    writer.WriteStringValue(item);
						    comma = true;
					    }
	
			    	writer.Write (']');
				}
		    }
	    }
	}
}
