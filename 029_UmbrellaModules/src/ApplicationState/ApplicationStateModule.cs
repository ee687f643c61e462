/*
 * Registers the application state service with the container; its factory takes nothing from the
 * container.
 */
using velneNex.Umbrella.Patterns.IoC;
using Umbrella.Environment.ApplicationState;

namespace Umbrella.Modules.ApplicationState
{
	public static class ApplicationStateModule
	{
		public static void Initialize(Container container)
		{
			container.Register<IApplicationStateService>(c => new ApplicationStateService());
		}
	}
}
