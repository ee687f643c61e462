/*
 * Routes every unhandled XAML application exception to an Action<Exception> resolved from the
 * container, then marks the exception as handled.
 */
using velneNex.Umbrella.Patterns.IoC;
using System;
using System.Linq;
using System.Reflection;
using Umbrella.Modules.Base;

namespace Umbrella.Modules.ErrorHandler
{
	[Module(
		Phase = ModulePhase.ApplicationView,
		Position = ModulePhasePosition.First
	)]
	public static class UIErrorHandlerModule
	{
		public static void Initialize(Container container)
		{
			global::Windows.UI.Xaml.Application.Current.UnhandledException += (s, e) =>
			{
				// Resolved on each exception, so a handler registered after Initialize is still
				// found.
				var action = container.Resolve<Action<Exception>>();
				action?.Invoke(e.Exception);
				// Set even when no action resolves, so the exception is always marked handled.
				e.Handled = true;
			};
		}
	}
}
