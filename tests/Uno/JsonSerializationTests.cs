using System.Collections.Generic;
using System.Text;
using System.Text.Json;
using Uno.Serialization.Json;
using Xunit;

namespace Tests.UnoUtilities
{
	public class JsonSerializationTests
	{
		// Written in the shape of the generated builder serializers (Umbrella.Modules.Serialization).
		private sealed class Speaker
		{
			public string Name { get; set; }
			public int Version { get; set; }
			public List<string> Tags { get; set; }
		}

		private sealed class SpeakerSerializer : StaticJsonSerializerBase<Speaker>
		{
			public SpeakerSerializer() : base(false)
			{
			}

			protected override void ReadProperty(Speaker entity, string propertyName, JsonReader reader, out char? overChar)
			{
				switch (propertyName.ToUpperInvariant())
				{
					case "NAME":
						entity.Name = reader.ReadString(reader.ReadNonWhiteSpaceChar(), out overChar);
						return;
					case "VERSION":
						entity.Version = reader.ReadInteger(reader.ReadNonWhiteSpaceChar(), out overChar);
						return;
					case "TAGS":
						entity.Tags = new List<string>();
						switch (reader.OpenCollection(reader.ReadNonWhiteSpaceChar(), out overChar))
						{
							case JsonReaderExtension.CollectionType.SingleItem:
								entity.Tags.Add(reader.ReadString(overChar.Value, out overChar));
								break;
							case JsonReaderExtension.CollectionType.Collection:
								while (reader.MoveToNextCollectionItem(ref overChar))
								{
									entity.Tags.Add(reader.ReadString(overChar ?? reader.ReadNonWhiteSpaceChar(), out overChar));
								}
								break;
						}
						return;
					default:
						reader.SkipItem(out overChar);
						return;
				}
			}

			protected override void SerializeCore(JsonWriter writer, Speaker entity)
			{
				if (entity == null)
				{
					writer.WriteNullValue();
					return;
				}
				using (var obj = writer.OpenObject())
				{
					obj.WritePropertyName("Name");
					writer.WriteStringValue(entity.Name);
					obj.WritePropertyName("Version");
					writer.Write((long)entity.Version);
					obj.WritePropertyName("Tags");
					writer.Write('[');
					for (var i = 0; i < entity.Tags.Count; i++)
					{
						if (i > 0)
						{
							writer.Write(',');
						}
						writer.WriteStringValue(entity.Tags[i]);
					}
					writer.Write(']');
				}
			}
		}

		private static Speaker Read(string json)
		{
			using (var reader = new StringJsonReader(json))
			{
				return new SpeakerSerializer().Deserialize(reader, reader.ReadNonWhiteSpaceChar(), out _);
			}
		}

		[Fact]
		public void Written_json_is_valid_and_reads_back_the_same_values()
		{
			var text = new StringBuilder();
			using (var writer = new StringJsonWriter(text))
			{
				new SpeakerSerializer().Serialize(writer, new Speaker { Name = "A \"quoted\" é\n", Version = 7, Tags = new List<string> { "x", "y" } });
			}

			using (var document = JsonDocument.Parse(text.ToString()))
			{
				Assert.Equal("A \"quoted\" é\n", document.RootElement.GetProperty("Name").GetString());
			}

			var back = Read(text.ToString());
			Assert.Equal("A \"quoted\" é\n", back.Name);
			Assert.Equal(7, back.Version);
			Assert.Equal(new[] { "x", "y" }, back.Tags);
		}

		[Fact]
		public void Reader_skips_unknown_values_takes_a_bare_value_as_a_list_of_one_and_null_as_null()
		{
			var speaker = Read(" { \"extra\" : {\"a\":[1, {\"b\":null}, \"}\"]}, \"version\":12 , \"tags\":\"solo\", \"n\":-1.5e3 } ");
			Assert.Equal(12, speaker.Version);
			Assert.Equal(new[] { "solo" }, speaker.Tags);
			Assert.Null(Read("null"));
			Assert.Empty(Read("{\"Tags\":[]}").Tags);
		}

		private sealed class Provider : IStaticSerializerProvider
		{
			public IStaticSerializer Get<T>() => typeof(T) == typeof(Speaker) ? new SpeakerSerializer() : null;
		}

		[Fact]
		public void A_jwt_string_reads_as_its_token_with_the_payload_decoded_from_base64url()
		{
			var payload = System.Convert.ToBase64String(Encoding.UTF8.GetBytes("{\"Name\":\"Zoë?>\",\"Version\":2}")).TrimEnd('=').Replace('+', '-').Replace('/', '_');
			var token = "eyJhbGciOiJub25lIn0." + payload + ".sig";

			using (var reader = new StringJsonReader("\"" + token + "\""))
			{
				var jwt = new JwtDataDeserializer<Speaker>().Read(reader, reader.ReadNonWhiteSpaceChar(), out _, new Provider());
				Assert.Equal(token, jwt.Token);
				Assert.Equal("Zoë?>", jwt.Payload.Name);
				Assert.Equal(2, jwt.Payload.Version);
			}
		}

		[Fact]
		public void Reader_rejects_a_value_of_the_wrong_kind()
		{
			Assert.Throws<JsonException>(() => Read("{\"Version\":\"3\"}"));
			Assert.Throws<JsonException>(() => Read("{\"Name\":3}"));
			Assert.Throws<JsonException>(() => Read("{\"Name\":\"unterminated"));
		}
	}
}
