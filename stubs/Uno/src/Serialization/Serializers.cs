// Stand-in for the Uno serialization contracts: stream and object serializers, and the attributes naming serialized members.
using System;
using System.IO;
using System.Text;

namespace Uno.Serialization
{
	public interface ISerializer
	{
		T Deserialize<T>(Stream stream);

		Stream Serialize<T>(T instance);
	}

	public interface IObjectSerializer
	{
		bool IsSerializable(Type valueType);

		string ToString(object value, Type valueType);

		Stream ToStream(object value, Type valueType);

		void WriteToString(object value, Type valueType, StringBuilder targetString);

		void WriteToStream(object value, Type valueType, Stream targetStream, bool canDisposeTargetStream);

		object FromString(string value, Type targetType);

		object FromStream(Stream stream, Type targetType);
	}

	/// <summary>The name a member is serialized under.</summary>
	[AttributeUsage(AttributeTargets.Property | AttributeTargets.Field)]
	public sealed class SerializationPropertyAttribute : Attribute
	{
		public SerializationPropertyAttribute(string propertyName)
		{
			PropertyName = propertyName;
		}

		public string PropertyName { get; }
	}

	[AttributeUsage(AttributeTargets.Property | AttributeTargets.Field)]
	public sealed class SerializationIgnoreAttribute : Attribute
	{
	}
}
