using velneNex.Umbrella.Patterns.IoC;
using Umbrella.Diagnostics.Eventing;
using Umbrella.Modules.Base;
using System;
using System.Reflection;

namespace Umbrella.Modules.Diagnostics
{
	/// <summary>
	/// Provides diagnostics view services and handlers like the log counter.
	/// </summary>
	[Module(
		Phase = ModulePhase.ApplicationView,
		Position = ModulePhasePosition.After_Default
	)]
	public static class DiagnosticsViewModule
	{
		/// <summary>
		/// Initializes the Diagnostics module.
		/// </summary>
		/// <param name="container">The container used to register services.</param>
		public static void Initialize(Container container)
		{
		}

		/// <summary>
		/// Starts the diagnostics services and handlers.
		/// </summary>
		/// <param name="container">The container containing registered services.</param>
		public static void Start(Container container)
		{
			// If GetIsLogCounterEnabled is unset, or returns false, the log counter counts as
			// disabled.
			if (GetIsLogCounterEnabled?.Invoke() ?? false)
			{
				
			}
		}

		/// <summary>
		/// Returns a value indicating if the LogCounter is enabled.
		/// </summary>
		[ModuleAction(IsRequired = false)]
		public static Func<bool> GetIsLogCounterEnabled { get; }
	}
}
