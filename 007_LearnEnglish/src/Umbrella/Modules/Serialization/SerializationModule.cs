using velneNex.Umbrella.Patterns.IoC;
using Uno.Serialization;

namespace Umbrella.Modules.Serialization
{
	/// <summary>
	/// Registers the application's generated JSON serializer as its <see cref="ISerializer"/> and
	/// <see cref="IObjectSerializer"/> (one instance: the generated serializers read it back through
	/// <see cref="JsonStaticSerializer.Instance"/>).
	/// </summary>
	public static class SerializationModule
	{
		public static void Initialize(Container container)
		{
			var serializer = new JsonStaticSerializer();

			container.Register<ISerializer>(serializer);
			container.Register<IObjectSerializer>(serializer);
		}
	}
}
