/*
 * Registers the environment service with the application name from the configurable hook and an
 * Android context resolved from the container on each request.
 */
using System;
using Android.Content;
using velneNex.Umbrella.Patterns.IoC;
using Umbrella.Environment.Environment;
using Umbrella.Modules.Base;

namespace Umbrella.Modules.Environment
{
	public static class EnvironmentModule
	{
		/// <summary>
		/// The application's name, as the environment service reports it.
		/// </summary>
		[ModuleAction]
		public static Func<string> GetApplicationName { get; set; }

		public static void Initialize(Container container)
		{
			// The name is read when the factory runs; an unset hook gives null.
			container.Register<IEnvironmentService>(c => new EnvironmentService(GetApplicationName?.Invoke(), async ct => c.Resolve<Context>()));
		}
	}
}
