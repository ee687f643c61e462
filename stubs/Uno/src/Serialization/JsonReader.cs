// Stand-in for the Uno JSON serialization: the character reader that the generated static serializers read from,
// one character at a time, handing on the character read past a value ("overChar").
using System;
using System.IO;
using System.Text;

namespace Uno.Serialization.Json
{
	public abstract class JsonReader : IDisposable
	{
		/// <summary>The next character, or -1 at the end of the input.</summary>
		public abstract int Read();

		// The reading steps, also reachable as JsonReaderExtension.X(reader, ...).
		public char ReadNonWhiteSpaceChar() => JsonReaderExtension.ReadNonWhiteSpaceChar(this);
		public string ReadString(char firstChar, out char? overChar) => JsonReaderExtension.ReadString(this, firstChar, out overChar);
		public int ReadInteger(char firstChar, out char? overChar) => JsonReaderExtension.ReadInteger(this, firstChar, out overChar);
		public long ReadLong(char firstChar, out char? overChar) => JsonReaderExtension.ReadLong(this, firstChar, out overChar);
		public double ReadDouble(char firstChar, out char? overChar) => JsonReaderExtension.ReadDouble(this, firstChar, out overChar);
		public bool ReadBoolean(char firstChar, out char? overChar) => JsonReaderExtension.ReadBoolean(this, firstChar, out overChar);
		public bool? ReadNullableBoolean(char firstChar, out char? overChar) => JsonReaderExtension.ReadNullableBoolean(this, firstChar, out overChar);
		public int? ReadNullableInteger(char firstChar, out char? overChar) => JsonReaderExtension.ReadNullableInteger(this, firstChar, out overChar);
		public short? ReadNullableShort(char firstChar, out char? overChar) => JsonReaderExtension.ReadNullableShort(this, firstChar, out overChar);
		public ushort? ReadNullableUnsignedShort(char firstChar, out char? overChar) => JsonReaderExtension.ReadNullableUnsignedShort(this, firstChar, out overChar);
		public uint? ReadNullableUnsignedInteger(char firstChar, out char? overChar) => JsonReaderExtension.ReadNullableUnsignedInteger(this, firstChar, out overChar);
		public ulong? ReadNullableUnsignedLong(char firstChar, out char? overChar) => JsonReaderExtension.ReadNullableUnsignedLong(this, firstChar, out overChar);
		public byte? ReadNullableByte(char firstChar, out char? overChar) => JsonReaderExtension.ReadNullableByte(this, firstChar, out overChar);
		public float? ReadNullableFloat(char firstChar, out char? overChar) => JsonReaderExtension.ReadNullableFloat(this, firstChar, out overChar);
		public double? ReadNullableDouble(char firstChar, out char? overChar) => JsonReaderExtension.ReadNullableDouble(this, firstChar, out overChar);
		public decimal? ReadNullableDecimal(char firstChar, out char? overChar) => JsonReaderExtension.ReadNullableDecimal(this, firstChar, out overChar);
		public JsonReaderExtension.CollectionType OpenCollection(char firstChar, out char? overChar) => JsonReaderExtension.OpenCollection(this, firstChar, out overChar);
		public bool MoveToNextCollectionItem(ref char? overChar) => JsonReaderExtension.MoveToNextCollectionItem(this, ref overChar);
		public bool OpenObject(char firstChar, out char? overChar) => JsonReaderExtension.OpenObject(this, firstChar, out overChar);
		public bool MoveToNextProperty(ref char? overChar, ref string propertyName, bool upperCaseName) => JsonReaderExtension.MoveToNextProperty(this, ref overChar, ref propertyName, upperCaseName);
		public void SkipItem(out char? overChar) => JsonReaderExtension.SkipItem(this, out overChar);

		public virtual void Dispose()
		{
		}
	}

	public sealed class StringJsonReader : JsonReader
	{
		private readonly string _text;
		private int _position;

		public StringJsonReader(string text)
		{
			_text = text ?? throw new ArgumentNullException(nameof(text));
		}

		public override int Read() => _position < _text.Length ? _text[_position++] : -1;
	}

	public sealed class StreamJsonReader : JsonReader
	{
		private readonly TextReader _reader;

		/// <param name="encoding">Null reads UTF-8 (a byte order mark, if any, decides).</param>
		/// <remarks>The stream stays open: its owner closes it.</remarks>
		public StreamJsonReader(Stream stream, Encoding encoding, int bufferSize)
		{
			_reader = new StreamReader(stream, encoding ?? new UTF8Encoding(false), true, bufferSize > 0 ? bufferSize : 4096, leaveOpen: true);
		}

		public override int Read() => _reader.Read();

		public override void Dispose() => _reader.Dispose();
	}
}
