// Stand-in for the Uno JSON serialization: the character writer that the generated static serializers write to.
// Write(char/string) put raw JSON text; the typed Write overloads put JSON literals; strings are escaped by System.Text.Json.
using System;
using System.Globalization;
using System.IO;
using System.Text;
using System.Text.Encodings.Web;
using System.Text.Json;

namespace Uno.Serialization.Json
{
	public abstract class JsonWriter : IDisposable
	{
		private static readonly JavaScriptEncoder _encoder = JavaScriptEncoder.UnsafeRelaxedJsonEscaping;

		protected JsonWriter(TextWriter inner)
		{
			Inner = inner;
		}

		protected TextWriter Inner { get; }

		/// <summary>Raw JSON text.</summary>
		public void Write(char value) => Inner.Write(value);

		/// <summary>Raw JSON text.</summary>
		public void Write(string value) => Inner.Write(value);

		public void Write(bool value) => Inner.Write(value ? "true" : "false");
		public void Write(int value) => Inner.Write(value.ToString(CultureInfo.InvariantCulture));
		public void Write(uint value) => Inner.Write(value.ToString(CultureInfo.InvariantCulture));
		public void Write(long value) => Inner.Write(value.ToString(CultureInfo.InvariantCulture));
		public void Write(ulong value) => Inner.Write(value.ToString(CultureInfo.InvariantCulture));
		public void Write(decimal value) => Inner.Write(value.ToString(CultureInfo.InvariantCulture));
		public void Write(float value) => WriteFloating(value, value.ToString("R", CultureInfo.InvariantCulture));
		public void Write(double value) => WriteFloating(value, value.ToString("R", CultureInfo.InvariantCulture));

		/// <summary>Writes '{' and gives the writer of the object's members.</summary>
		public JsonObjectWriter OpenObject() => new JsonObjectWriter(this);

		/// <summary>Writes "name": with no comma before it.</summary>
		public void WritePropertyName(string name)
		{
			WriteStringValue(name ?? throw new ArgumentNullException(nameof(name)));
			Write(':');
		}

		public void WriteNullValue() => Inner.Write("null");

		/// <summary>A quoted, escaped JSON string; null writes null.</summary>
		public void WriteStringValue(string value)
		{
			if (value == null)
			{
				WriteNullValue();
				return;
			}
			Inner.Write('"');
			Inner.Write(JsonEncodedText.Encode(value, _encoder).ToString());
			Inner.Write('"');
		}

		public void Flush() => Inner.Flush();

		public void Close() => Dispose();

		public virtual void Dispose() => Inner.Flush();

		private void WriteFloating(double value, string text)
		{
			if (double.IsNaN(value) || double.IsInfinity(value))
			{
				throw new ArgumentOutOfRangeException(nameof(value), text + " cannot be written as a JSON number.");
			}
			Inner.Write(text);
		}
	}

	public sealed class StringJsonWriter : JsonWriter
	{
		public StringJsonWriter(StringBuilder target)
			: base(new StringWriter(target ?? throw new ArgumentNullException(nameof(target)), CultureInfo.InvariantCulture))
		{
		}
	}

	public sealed class StreamJsonWriter : JsonWriter
	{
		private readonly bool _canDisposeStream;

		/// <summary>Writes UTF-8 (no byte order mark); the stream is closed on Dispose only when <paramref name="canDisposeStream"/>.</summary>
		public StreamJsonWriter(Stream stream, bool canDisposeStream)
			: base(new StreamWriter(stream, new UTF8Encoding(false), 4096, leaveOpen: !canDisposeStream))
		{
			_canDisposeStream = canDisposeStream;
		}

		public override void Dispose() => Inner.Dispose();
	}

	/// <summary>Writes the members of one JSON object, the commas between them, and its closing brace on Dispose.</summary>
	public sealed class JsonObjectWriter : IDisposable
	{
		private readonly JsonWriter _writer;
		private bool _hasProperty;
		private bool _isClosed;

		internal JsonObjectWriter(JsonWriter writer)
		{
			_writer = writer;
			_writer.Write('{');
		}

		/// <summary>Writes the name and ':'; the caller then writes the value to the writer.</summary>
		public void WritePropertyName(string name)
		{
			if (_hasProperty)
			{
				_writer.Write(',');
			}
			_hasProperty = true;
			_writer.WritePropertyName(name);
		}

		public void Dispose()
		{
			if (!_isClosed)
			{
				_isClosed = true;
				_writer.Write('}');
			}
		}
	}

	public static class JsonWriterExtensions
	{
		public static JsonObjectWriter OpenObject(this JsonWriter writer) => writer.OpenObject();

		public static void WritePropertyName(this JsonWriter writer, string name) => writer.WritePropertyName(name);
	}
}
