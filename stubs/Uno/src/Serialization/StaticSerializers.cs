// Stand-in for the Uno JSON serialization: the static serializer contracts and the base class that the generated
// object serializers derive from (it reads the object's braces and commas and hands each property to the generated code).
using System;
using System.IO;
using System.Text;

namespace Uno.Serialization.Json
{
	public interface IStaticSerializer
	{
		object Deserialize(JsonReader reader, char firstChar, out char? overChar);

		void Serialize(JsonWriter writer, object value);
	}

	public interface IStaticSerializer<T> : IStaticSerializer
	{
		new T Deserialize(JsonReader reader, char firstChar, out char? overChar);

		void Serialize(JsonWriter writer, T value);
	}

	public interface IStaticSerializerProvider
	{
		IStaticSerializer Get<T>();
	}

	/// <summary>A serializer written by hand for one type, given the registered static serializers to use for the inner values.</summary>
	public interface ICustomTypeSerializer<T>
	{
		T Read(JsonReader reader, char firstChar, out char? overChar, IStaticSerializerProvider serializers);

		void Write(JsonWriter writer, T value, IStaticSerializerProvider serializers);
	}

	public abstract class StaticJsonSerializerBase<T> : IStaticSerializer<T>
		where T : class
	{
		private readonly bool _upperCasePropertyNames;

		/// <param name="upperCasePropertyNames">Whether property names reach <see cref="ReadProperty"/> upper-cased.</param>
		protected StaticJsonSerializerBase(bool upperCasePropertyNames)
		{
			_upperCasePropertyNames = upperCasePropertyNames;
		}

		/// <summary>Reads the value of one property into the entity; the name is already read, with its ':'.</summary>
		protected abstract void ReadProperty(T entity, string propertyName, JsonReader reader, out char? overChar);

		protected abstract void SerializeCore(JsonWriter writer, T entity);

		protected virtual T CreateEntity() => (T)Activator.CreateInstance(typeof(T), nonPublic: true);

		/// <summary>JSON null gives null; an object gives a new entity filled property by property.</summary>
		public T Deserialize(JsonReader reader, char firstChar, out char? overChar)
		{
			if (!reader.OpenObject(firstChar, out overChar))
			{
				return null;
			}

			var entity = CreateEntity();
			string propertyName = null;
			while (reader.MoveToNextProperty(ref overChar, ref propertyName, _upperCasePropertyNames))
			{
				ReadProperty(entity, propertyName, reader, out overChar);
			}
			overChar = null;
			return entity;
		}

		public void Serialize(JsonWriter writer, T value) => SerializeCore(writer, value);

		object IStaticSerializer.Deserialize(JsonReader reader, char firstChar, out char? overChar) => Deserialize(reader, firstChar, out overChar);

		void IStaticSerializer.Serialize(JsonWriter writer, object value) => SerializeCore(writer, (T)value);
	}

	/// <summary>Names the custom serializer (an <see cref="ICustomTypeSerializer{T}"/>) that reads a member's value (the generated serializers call it).</summary>
	[AttributeUsage(AttributeTargets.Property | AttributeTargets.Field)]
	public sealed class CustomDeserializerAttribute : Attribute
	{
		public CustomDeserializerAttribute(Type deserializerType)
		{
			DeserializerType = deserializerType;
		}

		public Type DeserializerType { get; }
	}
}
