// The static resource tables of the libraries whose XAML resources are not in this repository (no part holds them): they hold no
// resource, so a lookup through them finds nothing and the chain goes on to the next library.

namespace Umbrella.ActiveCommands.UWP
{
	public sealed class GlobalStaticResources
	{
		public static void Initialize()
		{
		}

		public static object FindResource(string name) => null;
	}
}

namespace Umbrella.Diagnostics.UWP
{
	public sealed class GlobalStaticResources
	{
		public static void Initialize()
		{
		}

		public static object FindResource(string name) => null;
	}
}

namespace Umbrella.Query.UWP
{
	public sealed class GlobalStaticResources
	{
		public static void Initialize()
		{
		}

		public static object FindResource(string name) => null;
	}
}

namespace Umbrella.View.Lottie
{
	public sealed class GlobalStaticResources
	{
		public static void Initialize()
		{
		}

		public static object FindResource(string name) => null;
	}
}
