using Uno;
using velneNex.Umbrella.Patterns.IoC;
using Umbrella.Environment.Network;
using Umbrella.Modules.Base;

namespace Umbrella.Modules.Network
{
	public static class NetworkModule
	{
		/// <summary>
		/// Whether the network counts as available while it is mocked.
		/// </summary>
		[ModuleAction(IsRequired = false)]
		public static FuncAsync<bool> GetIsMockedNetworkAvailable { get; set; }

		/// <summary>
		/// Registers the device's network service; the application may register its own afterwards.
		/// </summary>
		public static void Initialize(Container container)
		{
			container.Register<INetworkService>(c => new NetworkService());
		}
	}
}
