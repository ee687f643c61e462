/*
 * Registers the permissions service, which resolves the Android context from the container at
 * every permission check.
 */
using velneNex.Umbrella.Patterns.IoC;
using Umbrella.Environment.Permissions;

namespace Umbrella.Modules.Permissions
{
	public static class PermissionsModule
	{
		public static void Initialize(Container container)
		{
			container.Register<IPermissionsService>(c => new PermissionsService(() => c.Resolve<Android.Content.Context>()));
		}
	}
}
