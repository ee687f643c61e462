using System;
using System.Collections.Generic;
using velneNex.Umbrella.Patterns.IoC;
using velneNex.Umbrella.Services.Diagnostics;
using Umbrella.Modules.Base;

namespace Umbrella.Modules.Application
{
	/// <summary>
	/// The ApplicationView phase: the modules that need the window and its shell.
	/// </summary>
	public static class ApplicationViewModule
	{
		#region Hooks
		[ModuleAction]
		public static Action<Container> InitializePartial { get; set; }
		[ModuleAction]
		public static Action<Container> StartPartial { get; set; }
		[ModulePhase]
		public static IEnumerable<(string, Action<Container>)> Before { get; set; }
		[ModulePhase]
		public static IEnumerable<(string, Action<Container>)> After { get; set; }
		#endregion

		#region Methods
		/// <summary>
		/// Every Before step, then InitializePartial, then every After step; a null hook is skipped.
		/// </summary>
		public static void Initialize(Container container)
		{
			foreach (var module in Before ?? Array.Empty<(string, Action<Container>)>())
			{
				Performance.Measure(module.Item1, () => module.Item2(container));
			}

			InitializePartial?.Invoke(container);

			foreach (var module in After ?? Array.Empty<(string, Action<Container>)>())
			{
				Performance.Measure(module.Item1, () => module.Item2(container));
			}
		}

		public static void Start(Container container)
		{
			StartPartial?.Invoke(container);
		}
		#endregion
	}
}
