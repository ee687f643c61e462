/*
 * Module tagged for the Core phase at position Second whose initialization only runs the action
 * assigned to ApplyLoggingFilters, or does nothing when none is set.
 */
using Umbrella.Diagnostics.Eventing.Base;
using Umbrella.Diagnostics.Eventing.Filters;
using Umbrella.Modules.Base;
using Umbrella.ViewExtensions.Navigation.Debug;
using System;
using System.Runtime.CompilerServices;
using velneNex.Umbrella.Patterns.IoC;

namespace Umbrella.Modules.Loggers
{
	[Umbrella.Modules.Base.ModuleAttribute(
			Phase = "Core",
			Position = Umbrella.Modules.Base.ModulePhasePosition.Second)]
	public static class UmbrellaLoggersModule
	{
		public static void Initialize(Container container)
		{
			// The hook is read at call time, so it must be assigned before Initialize runs for it
			// to take part.
			ApplyLoggingFilters?.Invoke();
		}

		[ModuleAction]
		public static Action ApplyLoggingFilters { get; set; }
	}
}
