/*
 * Converts ApiInfoData.Builder objects to and from JSON. Name, Environment and Version are plain
 * strings. Capabilities is a JSON object whose keys map to booleans, held in an immutable
 * dictionary. The base class calls ReadProperty for each key, and ReadProperty routes each known
 * key through the case-insensitive _propertyMap to its Read*Value method, skipping the rest.
 * SerializeCore writes the non-null members back and assembles the Capabilities object piece by
 * piece.
 */
using Uno.Extensions;
namespace Umbrella.Modules.Serialization
{
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("StaticSerializerGenerator", "0.0.0.0")]
	public sealed class LearnEnglishClient_ApiInfoData_Builder_StaticJsonSerializer : global::Uno.Serialization.Json.StaticJsonSerializerBase<global::LearnEnglish.Client.ApiInfoData.Builder>
	{
		private static global::Uno.Serialization.Json.IStaticSerializer<global::LearnEnglish.Client.ApiInfoData.Builder> _instance = null;
		/// <summary>
		/// Keys are compared without regard to case, so "capabilities" and "Capabilities" both
		/// reach case 3.
		/// </summary>
		private static readonly global::System.Collections.Generic.Dictionary<string, int> _propertyMap = new global::System.Collections.Generic.Dictionary<string, int>(4, global::System.StringComparer.OrdinalIgnoreCase)
		{
			{ "NAME", 0 }
			, { "ENVIRONMENT", 1 }
			, { "VERSION", 2 }
			, { "CAPABILITIES", 3 }
		};

		public LearnEnglishClient_ApiInfoData_Builder_StaticJsonSerializer() : base(false)
		{
		}

		public static global::Uno.Serialization.Json.IStaticSerializer<global::LearnEnglish.Client.ApiInfoData.Builder> Instance
		{
			get
			{
				return _instance ?? (_instance = new global::Umbrella.Modules.Serialization.LearnEnglishClient_ApiInfoData_Builder_StaticJsonSerializer());
			}
		}
		protected override void ReadProperty(global::LearnEnglish.Client.ApiInfoData.Builder entity, string propertyName, global::Uno.Serialization.Json.JsonReader reader, out char? overChar)
		{
			// A key that is not in the map gives -1, and SkipItem then consumes its whole value,
			// including any nested object or array.
			switch (_propertyMap.UnoGetValueOrDefault(propertyName, -1))
			{
				case 0:
				{
					this.ReadNameValue(entity, reader, out overChar);
					return;
				}
				case 1:
				{
					this.ReadEnvironmentValue(entity, reader, out overChar);
					return;
				}
				case 2:
				{
					this.ReadVersionValue(entity, reader, out overChar);
					return;
				}
				case 3:
				{
					this.ReadCapabilitiesValue(entity, reader, out overChar);
					return;
				}
				default:
				{
					reader.SkipItem(out overChar);
					return;
				}
			}
		}
		private void ReadNameValue(global::LearnEnglish.Client.ApiInfoData.Builder entity, global::Uno.Serialization.Json.JsonReader reader, out char? overChar)
		{
			entity.Name = reader.ReadString(reader.ReadNonWhiteSpaceChar(), out overChar);
		}
		private void ReadEnvironmentValue(global::LearnEnglish.Client.ApiInfoData.Builder entity, global::Uno.Serialization.Json.JsonReader reader, out char? overChar)
		{
			entity.Environment = reader.ReadString(reader.ReadNonWhiteSpaceChar(), out overChar);
		}
		private void ReadVersionValue(global::LearnEnglish.Client.ApiInfoData.Builder entity, global::Uno.Serialization.Json.JsonReader reader, out char? overChar)
		{
			entity.Version = reader.ReadString(reader.ReadNonWhiteSpaceChar(), out overChar);
		}
		private void ReadCapabilitiesValue(global::LearnEnglish.Client.ApiInfoData.Builder entity, global::Uno.Serialization.Json.JsonReader reader, out char? overChar)
		{
			// OpenObject reports whether the value begins an object. When it reports false, no
			// dictionary builder is made and Capabilities is left as it was.
			var object1= reader.OpenObject(reader.ReadNonWhiteSpaceChar(), out overChar) ? global::System.Collections.Immutable.ImmutableDictionary.CreateBuilder<string, bool>() : null;
			if (object1 != null)
			{
				string propertyName = null;
				// MoveToNextProperty steps to each key in turn, updating overChar and
				// propertyName, and returns false once the object ends. An empty {} therefore
				// still assigns an empty dictionary rather than leaving Capabilities unchanged.
				while (reader.MoveToNextProperty(ref overChar, ref propertyName, false))
				{
					// The indexer assigns rather than adds, so a key that repeats keeps its last
					// value: {"a":true,"a":false} gives a → false.
					object1[propertyName] = reader.ReadBoolean(reader.ReadNonWhiteSpaceChar(), out overChar);
				}
				// The finished dictionary replaces Capabilities as a whole; entries held before
				// are not merged in.
				entity.Capabilities = object1.ToImmutable();
			}
		}
		protected override void SerializeCore(global::Uno.Serialization.Json.JsonWriter writer, global::LearnEnglish.Client.ApiInfoData.Builder entity)
		{
			// The given object is null.: return null value
			if (entity == null)
			{
				writer.WriteNullValue();
				return;
			}
			using (var obj = writer.OpenObject())
			{
				var Name = entity.Name;
				if (Name != null)
				{
					obj.WritePropertyName("Name");
					writer.WriteStringValue(Name);
				}
				var Environment = entity.Environment;
				if (Environment != null)
				{
					obj.WritePropertyName("Environment");
					writer.WriteStringValue(Environment);
				}
				var Version = entity.Version;
				if (Version != null)
				{
					obj.WritePropertyName("Version");
					writer.WriteStringValue(Version);
				}
				var Capabilities = entity.Capabilities;
				// System.Collections.Immutable.ImmutableDictionary`2[System.String,System.Boolean]: generated as a json object
				if (Capabilities != null)
				{
					obj.WritePropertyName("Capabilities");
					// The dictionary is written by hand: an opening brace, then each key with its
					// boolean, with a comma written only before the second and later entries. For
					// example, two entries come out as {"a":true,"b":false} with no trailing
					// comma, and an empty dictionary gives {}.
					writer.Write('{');
					using (var e = Capabilities.GetEnumerator())
					{
						if (e.MoveNext())
						{
							writer.WritePropertyName(e.Current.Key);
							writer.Write(e.Current.Value);
							while (e.MoveNext())
							{
								writer.Write(',');
								writer.WritePropertyName(e.Current.Key);
								writer.Write(e.Current.Value);
							}
						}
					}
					writer.Write('}');
				}
			}
		}
	}
}
