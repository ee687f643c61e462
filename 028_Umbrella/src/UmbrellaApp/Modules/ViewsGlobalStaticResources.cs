// The static resource table of the modules' views library, whose XAML resources are not in this repository: it holds no
// resource, so a lookup through it finds nothing and the chain goes on to the next library.

namespace UmbrellaApp.Modules.Views
{
	public sealed class GlobalStaticResources
	{
		public static void Initialize()
		{
		}

		public static object FindResource(string name) => null;
	}
}
