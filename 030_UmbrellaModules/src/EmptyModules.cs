// The ApplicationView-phase modules that the application's configuration starts and that have no service to
// register: no part of the application resolves one of theirs.
using velneNex.Umbrella.Patterns.IoC;

namespace Umbrella.Modules.Activities
{
	public static class ViewActivitiesModule
	{
		public static void Initialize(Container container)
		{
		}
	}
}

namespace UmbrellaApp.Modules.Linker
{
	public static class LinkerViewModule
	{
		public static void Initialize(Container container)
		{
		}
	}
}

namespace Umbrella.Modules.Views
{
	public static class ViewsModule
	{
		public static void Initialize(Container container)
		{
		}
	}
}
