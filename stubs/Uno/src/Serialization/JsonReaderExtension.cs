// Stand-in for the Uno JSON serialization: the reading steps the generated static serializers call.
// Each step gets the value's first character (already read) and gives back, in overChar, the character it read past
// the value, or null when it stopped exactly at the value's end. Strings and numbers are decoded by System.Text.Json.
using System;
using System.Globalization;
using System.Text;
using System.Text.Json;

namespace Uno.Serialization.Json
{
	public static class JsonReaderExtension
	{
		/// <summary>How a value that may be a list was found: JSON null, one bare value, or an array.</summary>
		public enum CollectionType
		{
			Null = 0,
			SingleValue = 1,
			Single = SingleValue,
			SingleItem = SingleValue,
			ForcedSingle = SingleValue,
			Object = SingleValue,
			Collection = 2,
			Array = Collection,
			ManyItems = Collection,
		}

		public static char ReadNonWhiteSpaceChar(this JsonReader reader)
		{
			int c;
			do
			{
				c = reader.Read();
				if (c < 0)
				{
					throw new JsonException("Unexpected end of the JSON input.");
				}
			}
			while (char.IsWhiteSpace((char)c));

			return (char)c;
		}

		/// <summary>A JSON string or null; anything else is an error.</summary>
		public static string ReadString(this JsonReader reader, char firstChar, out char? overChar)
		{
			overChar = null;
			if (firstChar == 'n')
			{
				ReadLiteralRest(reader, "null");
				return null;
			}
			if (firstChar != '"')
			{
				throw Unexpected(firstChar, "a string");
			}

			var raw = new StringBuilder("\"");
			var escaped = false;
			while (true)
			{
				var c = ReadRequired(reader);
				raw.Append(c);
				if (escaped)
				{
					escaped = false;
				}
				else if (c == '\\')
				{
					escaped = true;
				}
				else if (c == '"')
				{
					break;
				}
			}

			var bytes = Encoding.UTF8.GetBytes(raw.ToString());
			var json = new Utf8JsonReader(bytes);
			json.Read();
			return json.GetString();
		}

		public static int ReadInteger(this JsonReader reader, char firstChar, out char? overChar) => ReadNumber(reader, firstChar, out overChar).GetInt32();
		public static long ReadLong(this JsonReader reader, char firstChar, out char? overChar) => ReadNumber(reader, firstChar, out overChar).GetInt64();
		public static double ReadDouble(this JsonReader reader, char firstChar, out char? overChar) => ReadNumber(reader, firstChar, out overChar).GetDouble();

		public static bool ReadBoolean(this JsonReader reader, char firstChar, out char? overChar)
		{
			overChar = null;
			switch (firstChar)
			{
				case 't':
					ReadLiteralRest(reader, "true");
					return true;
				case 'f':
					ReadLiteralRest(reader, "false");
					return false;
				default:
					throw Unexpected(firstChar, "true or false");
			}
		}

		public static bool? ReadNullableBoolean(this JsonReader reader, char firstChar, out char? overChar) =>
			IsNull(reader, firstChar, out overChar) ? (bool?)null : ReadBoolean(reader, firstChar, out overChar);
		public static int? ReadNullableInteger(this JsonReader reader, char firstChar, out char? overChar) =>
			IsNull(reader, firstChar, out overChar) ? (int?)null : ReadInteger(reader, firstChar, out overChar);
		public static short? ReadNullableShort(this JsonReader reader, char firstChar, out char? overChar) =>
			IsNull(reader, firstChar, out overChar) ? (short?)null : ReadNumber(reader, firstChar, out overChar).GetInt16();
		public static ushort? ReadNullableUnsignedShort(this JsonReader reader, char firstChar, out char? overChar) =>
			IsNull(reader, firstChar, out overChar) ? (ushort?)null : ReadNumber(reader, firstChar, out overChar).GetUInt16();
		public static uint? ReadNullableUnsignedInteger(this JsonReader reader, char firstChar, out char? overChar) =>
			IsNull(reader, firstChar, out overChar) ? (uint?)null : ReadNumber(reader, firstChar, out overChar).GetUInt32();
		public static ulong? ReadNullableUnsignedLong(this JsonReader reader, char firstChar, out char? overChar) =>
			IsNull(reader, firstChar, out overChar) ? (ulong?)null : ReadNumber(reader, firstChar, out overChar).GetUInt64();
		public static byte? ReadNullableByte(this JsonReader reader, char firstChar, out char? overChar) =>
			IsNull(reader, firstChar, out overChar) ? (byte?)null : ReadNumber(reader, firstChar, out overChar).GetByte();
		public static float? ReadNullableFloat(this JsonReader reader, char firstChar, out char? overChar) =>
			IsNull(reader, firstChar, out overChar) ? (float?)null : ReadNumber(reader, firstChar, out overChar).GetSingle();
		public static double? ReadNullableDouble(this JsonReader reader, char firstChar, out char? overChar) =>
			IsNull(reader, firstChar, out overChar) ? (double?)null : ReadDouble(reader, firstChar, out overChar);
		public static decimal? ReadNullableDecimal(this JsonReader reader, char firstChar, out char? overChar) =>
			IsNull(reader, firstChar, out overChar) ? (decimal?)null : ReadNumber(reader, firstChar, out overChar).GetDecimal();

		/// <summary>
		/// Starts a value that may be a list. '[' gives Collection (items then come from MoveToNextCollectionItem);
		/// null gives Null; any other value gives SingleValue with its first character handed back in overChar.
		/// </summary>
		public static CollectionType OpenCollection(this JsonReader reader, char firstChar, out char? overChar)
		{
			overChar = null;
			if (firstChar == '[')
			{
				return CollectionType.Collection;
			}
			if (firstChar == 'n')
			{
				ReadLiteralRest(reader, "null");
				return CollectionType.Null;
			}

			overChar = firstChar;
			return CollectionType.SingleValue;
		}

		/// <summary>
		/// Moves to the next item of an opened array; false at its ']'. When true, overChar holds the item's first
		/// character, or null when it is still to be read.
		/// </summary>
		public static bool MoveToNextCollectionItem(this JsonReader reader, ref char? overChar)
		{
			var c = NextSignificant(reader, overChar);
			overChar = null;
			switch (c)
			{
				case ']':
					return false;
				case ',':
					return true;
				default:
					// The first item: its first character is already read.
					overChar = c;
					return true;
			}
		}

		/// <summary>Starts an object: true for '{', false for null.</summary>
		public static bool OpenObject(this JsonReader reader, char firstChar, out char? overChar)
		{
			overChar = null;
			if (firstChar == '{')
			{
				return true;
			}
			if (firstChar == 'n')
			{
				ReadLiteralRest(reader, "null");
				return false;
			}
			throw Unexpected(firstChar, "an object");
		}

		/// <summary>
		/// Moves to the next property of an opened object and reads its name and the ':' after it; false at its '}'.
		/// The value is then read from a fresh character.
		/// </summary>
		public static bool MoveToNextProperty(this JsonReader reader, ref char? overChar, ref string propertyName, bool upperCaseName)
		{
			var c = NextSignificant(reader, overChar);
			overChar = null;
			if (c == ',')
			{
				c = ReadNonWhiteSpaceChar(reader);
			}
			if (c == '}')
			{
				return false;
			}

			var name = ReadString(reader, c, out _);
			if (name == null)
			{
				throw Unexpected('n', "a property name");
			}
			var colon = ReadNonWhiteSpaceChar(reader);
			if (colon != ':')
			{
				throw Unexpected(colon, "':'");
			}

			propertyName = upperCaseName ? name.ToUpperInvariant() : name;
			return true;
		}

		/// <summary>Reads and drops the next value, whatever it holds.</summary>
		public static void SkipItem(this JsonReader reader, out char? overChar) => SkipValue(reader, ReadNonWhiteSpaceChar(reader), out overChar);

		internal static void SkipValue(JsonReader reader, char firstChar, out char? overChar)
		{
			overChar = null;
			switch (firstChar)
			{
				case '"':
					ReadString(reader, firstChar, out overChar);
					return;
				case '{':
				{
					string name = null;
					while (MoveToNextProperty(reader, ref overChar, ref name, false))
					{
						SkipValue(reader, ReadNonWhiteSpaceChar(reader), out overChar);
					}
					overChar = null;
					return;
				}
				case '[':
				{
					while (MoveToNextCollectionItem(reader, ref overChar))
					{
						SkipValue(reader, overChar ?? ReadNonWhiteSpaceChar(reader), out overChar);
					}
					overChar = null;
					return;
				}
				case 't':
				case 'f':
					ReadBoolean(reader, firstChar, out overChar);
					return;
				case 'n':
					ReadLiteralRest(reader, "null");
					return;
				default:
					ReadNumber(reader, firstChar, out overChar);
					return;
			}
		}

		private static bool IsNull(JsonReader reader, char firstChar, out char? overChar)
		{
			overChar = null;
			if (firstChar != 'n')
			{
				return false;
			}
			ReadLiteralRest(reader, "null");
			return true;
		}

		/// <summary>Reads a JSON number; the character that ends it is handed back in overChar.</summary>
		private static JsonElement ReadNumber(JsonReader reader, char firstChar, out char? overChar)
		{
			overChar = null;
			if (firstChar != '-' && (firstChar < '0' || firstChar > '9'))
			{
				throw Unexpected(firstChar, "a number");
			}

			var token = new StringBuilder().Append(firstChar);
			while (true)
			{
				var c = reader.Read();
				if (c < 0)
				{
					break;
				}
				var ch = (char)c;
				if ((ch >= '0' && ch <= '9') || ch == '-' || ch == '+' || ch == '.' || ch == 'e' || ch == 'E')
				{
					token.Append(ch);
				}
				else
				{
					overChar = ch;
					break;
				}
			}

			using (var document = JsonDocument.Parse(token.ToString()))
			{
				if (document.RootElement.ValueKind != JsonValueKind.Number)
				{
					throw new JsonException($"'{token}' is not a JSON number.");
				}
				return document.RootElement.Clone();
			}
		}

		private static char NextSignificant(JsonReader reader, char? overChar)
		{
			if (overChar is char c && !char.IsWhiteSpace(c))
			{
				return c;
			}
			return ReadNonWhiteSpaceChar(reader);
		}

		private static void ReadLiteralRest(JsonReader reader, string literal)
		{
			for (var i = 1; i < literal.Length; i++)
			{
				var c = ReadRequired(reader);
				if (c != literal[i])
				{
					throw Unexpected(c, "'" + literal + "'");
				}
			}
		}

		private static char ReadRequired(JsonReader reader)
		{
			var c = reader.Read();
			if (c < 0)
			{
				throw new JsonException("Unexpected end of the JSON input.");
			}
			return (char)c;
		}

		private static JsonException Unexpected(char c, string expected) =>
			new JsonException(string.Format(CultureInfo.InvariantCulture, "Unexpected character '{0}' where {1} was expected.", c, expected));
	}
}
