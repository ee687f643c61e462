/*
 * Maps JSON claim objects to and from ClaimsData.Builder. The base class drives object parsing and
 * calls ReadProperty once per key, which looks the key up in a case-insensitive table and sends
 * the value to a per-field reader that fills the builder. SerializeCore walks the same three
 * fields in the other direction, writing the short lower-case names sub, iat and exp. It leaves
 * the user id out when null, so a builder with no id serializes to an object without sub.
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
	public sealed class LearnEnglishClient_ClaimsData_Builder_StaticJsonSerializer : global::Uno.Serialization.Json.StaticJsonSerializerBase<global::LearnEnglish.Client.ClaimsData.Builder>
	{
	    /// <summary>
	    /// Holds the single shared serializer, created on the first read of Instance and reused
	    /// after that.
	    /// </summary>
	    private static global::Uno.Serialization.Json.IStaticSerializer<global::LearnEnglish.Client.ClaimsData.Builder> _instance;
	
	    public LearnEnglishClient_ClaimsData_Builder_StaticJsonSerializer() : base(false)
	    {
	    }
	
	    public static global::Uno.Serialization.Json.IStaticSerializer<global::LearnEnglish.Client.ClaimsData.Builder> Instance => _instance ?? (_instance = new global::Umbrella.Modules.Serialization.LearnEnglishClient_ClaimsData_Builder_StaticJsonSerializer());
	
		/// <summary>
		/// Keys are stored upper-case but compared with OrdinalIgnoreCase, so "sub", "Sub" and
		/// "SUB" all give index 0, which selects the case in ReadProperty.
		/// </summary>
		private static readonly Dictionary<string, int> _propertyMap = new Dictionary<string, int>(3, StringComparer.OrdinalIgnoreCase)
		{
														{ "SUB", 0 },
														{ "IAT", 1 },
														{ "EXP", 2 },
		};
	
		protected override void ReadProperty(global::LearnEnglish.Client.ClaimsData.Builder entity, string propertyName, global::Uno.Serialization.Json.JsonReader reader, out char? overChar)
		{
			// A name missing from the map yields -1, which falls to the default case, so unknown
			// claims are skipped instead of stored.
			var r =_propertyMap.UnoGetValueOrDefault(propertyName, -1);
			switch (r)
			{
			    case 0: this.ReadUserIdValue(entity, reader, out overChar); break;
			    case 1: this.ReadIssuedAtValue(entity, reader, out overChar); break;
			    case 2: this.ReadExpireValue(entity, reader, out overChar); break;
				default: reader.SkipItem(out overChar); break;
			}
		}
	    private void ReadUserIdValue(global::LearnEnglish.Client.ClaimsData.Builder entity, global::Uno.Serialization.Json.JsonReader reader, out char? overChar)
	    {
	        // Skips leading whitespace, then parses the string; any character the reader took past
	        // the value comes back in overChar for the caller to continue from.
	        entity.UserId = reader.ReadString(reader.ReadNonWhiteSpaceChar(), out overChar);
	    }
	    private void ReadIssuedAtValue(global::LearnEnglish.Client.ClaimsData.Builder entity, global::Uno.Serialization.Json.JsonReader reader, out char? overChar)
	    {
	        entity.IssuedAt = reader.ReadLong(reader.ReadNonWhiteSpaceChar(), out overChar);
	    }
	    private void ReadExpireValue(global::LearnEnglish.Client.ClaimsData.Builder entity, global::Uno.Serialization.Json.JsonReader reader, out char? overChar)
	    {
	        entity.Expire = reader.ReadLong(reader.ReadNonWhiteSpaceChar(), out overChar);
	    }
	
	    protected override void SerializeCore(global::Uno.Serialization.Json.JsonWriter writer, global::LearnEnglish.Client.ClaimsData.Builder entity)
	    {
		    if (entity == null)
		    {
			    writer.WriteNullValue();
			    return;
		    }
	
		    using (var obj = writer.OpenObject())
		    {
		        var UserIdValue = entity.UserId;
			    if(UserIdValue != null)
			    {
				    obj.WritePropertyName("sub");
			    	writer.WriteStringValue(UserIdValue);
			    }
			    obj.WritePropertyName("iat");
			    // IssuedAt and Expire are written even when zero, unlike the string field above.
			    writer.Write(entity.IssuedAt);
			    obj.WritePropertyName("exp");
			    writer.Write(entity.Expire);
		    }
	    }
	}
}
