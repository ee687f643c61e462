/*
 * Turns view-model errors into a log entry and a user-facing message. Command configurators, the
 * global active-commands builder and navigation commands all send failures into
 * LogAndDisplayError. It ignores cancellations, then picks a title and body by trying a no-network
 * message, then the application error handler, then resource keys built from the command name, and
 * finally defaults. The text is logged at error level and passed to
 * ViewModelModule.ApplicationErrorDisplay. A shared default configuration for async-value builders
 * also lives here.
 */
using velneNex.Umbrella;
using velneNex.Umbrella.Client.Commands;
using velneNex.Umbrella.Patterns.IoC;
using velneNex.Umbrella.Presentation;
using velneNex.Umbrella.Presentation.Light;
using velneNex.Umbrella.Presentation.Light.Extensions;
using velneNex.Umbrella.Web;
using Uno;
using Uno.Extensions;
using Uno.Logging;
using System;
using System.Net.NetworkInformation;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using Umbrella.View.MessageDialog;
using velneNex.Umbrella.Environment.Intent.Presentation;
using velneNex.Umbrella.Environment.Intent;
using Umbrella.Navigation.Presentation;
using Umbrella.Views.Extensions;
using velneNex.Umbrella.Environment.Intent.Presentation.Extensions;
using Microsoft.Extensions.Logging;

namespace Umbrella.Modules.ViewModel
{
	public static class ViewModelBaseExtensions
	{
		/// <summary>
		/// The command name becomes the resource prefix, so a command named Save looks up
		/// Save_Error_Title and Save_Error_Body when it fails.
		/// </summary>
		public class UserCommandDefaultBehavior : velneNex.Umbrella.Presentation.Light.ICommandConfigurator
		{
			public velneNex.Umbrella.Client.Commands.IAsyncCommandBuilder2<TParam, TResult> Configure<TParam, TResult>(
				ViewModelBase vm, 
				velneNex.Umbrella.Client.Commands.IAsyncCommandBuilder2<TParam, TResult> builder
			)
			{
				return builder
					.ErrorAsync(async (e, ct) => await vm.LogAndDisplayError(ct, e, builder.Name));

			}
		}

		//
		// AsyncValue default value behavior
		public static IAsyncValueViewModelBuilder DefaultAvvmBehavior(IAsyncValueViewModelBuilder builder)
		{
			return builder
				.IsEmptyFromNullResultOrEmptyEnumerable()
				.DisposeValueOnRemoveAsObject()
				.CacheOnlyMaxAge(maxAge: null);
		}

		public static void GlobalActiveCommandsBuilder(IActiveCommandsViewModelBuilder builder)
		{
			// The owner is captured once, so every command error this builder routes is reported
			// through that view model.
			var viewModel = builder.ParentBuilder.Owner;

			//
			// Log all command errors
			builder.DefaultOnError((ct, error, commandName) => viewModel.LogAndDisplayError(ct, error, commandName));
		}

		public static async Task LogAndDisplayError(
			this ViewModelBase vm, 
			CancellationToken ct, 
			System.Exception error, 
			string resourceKey,
			bool useGlobalScope = false, 
			bool checkNetworkAvailability = true)
		{
			// A cancellation detected by IsOrContainsExceptionType is logged at debug level, and
			// nothing is logged as an error or shown to the user.
			if(error.IsOrContainsExceptionType<System.OperationCanceledException>())
			{
				vm.Log().DebugIfEnabled(() => "Unhandled operation canceled exception", error);
				return;
			}

			// A null key falls back to the Default prefix, so the lookups become
			// Default_Error_Title, Default_Error_Body and Default_Error_LogMessage.
			resourceKey = resourceKey ?? "Default";
			
			// With useGlobalScope the lookup is synchronous against a null scope and wrapped in a
			// completed task. Otherwise it uses the view model's async lookup. Neither branch uses
			// the token passed to the provider.
			FuncAsync<string, string> resourceProvider = (c, key) => useGlobalScope
				? Task.FromResult(vm.Resources().GetString(scope: null, key: ValidateKey(key)))
				: vm.Resources().GetStringAsync(key: ValidateKey(key));

			// The message is built before logging because the log text is formatted with its body.
			var message = await GetErrorMessage(ct, error, resourceKey, checkNetworkAvailability, resourceProvider, vm);

			await LogErrorMessage(vm, ct, error, resourceKey, message, resourceProvider);

			// Display the error to the user
			await ViewModelModule.ApplicationErrorDisplay(ct, vm.ServiceLocator, error, resourceProvider, message.Title, message.Body);
		}

		static string ValidateKey(string key)
		{
			return key;
		}

		static async Task LogErrorMessage(
			this ViewModelBase vm,
			CancellationToken ct,
			Exception error,
			string resourceKey,
			Message message,
			FuncAsync<string, string> resourceProvider)
		{			
			var logger = vm.Log();
			// When error logging is disabled, the log-message resource lookups are skipped
			// entirely.
			if(logger.IsEnabled(LogLevel.Error))
			{
				// For key Save this tries Save_Error_LogMessage, then Default_Error_LogMessage.
				// The chosen text is then formatted with the message body as its argument.
				var logMessage = await resourceProvider(ct, resourceKey + "_Error_LogMessage");
				if(IsUnknownResource(logMessage))
				{
					logMessage = await resourceProvider(ct, "Default_Error_LogMessage");
				}

				logger.Error(logMessage.CurrentCultureFormat(message.Body), error);
			}
		}

		static bool GetIsNetworkAvailable()
		{
			return NetworkInterface.GetIsNetworkAvailable();
		}

		private static async Task<Message> GetErrorMessage(
			CancellationToken ct,
			Exception error,
			string resourceKey,
			bool checkNetworkAvailability,
			FuncAsync<string, string> resourceProvider,
			ViewModelBase vm)
		{
			Message message = null;
			// The && binds tighter than the ||, so a NoNetworkException always leads here, and any
			// other error also does when checking is on and the device reports no network.
			if(error.IsOrContainsExceptionType<NoNetworkException>() || checkNetworkAvailability && !GetIsNetworkAvailable())
			{
				message = await HandleNoNetworkError(ct, resourceProvider);
			}

			// The handler is asked only when no no-network message was chosen. A null result falls
			// through to the generic keys; otherwise Item1 is the title and Item2 the body.
			if(message == null && ViewModelModule.ApplicationErrorHandler != null)
			{
				var result = await ViewModelModule.ApplicationErrorHandler(ct, error, resourceProvider);
				if(result != null) { message = new Message { Title = result.Item1, Body = result.Item2 }; }
			}

			if(message == null)
			{
				message = await HandleGenericError(ct, error, resourceKey, resourceProvider);
			}
			
			// Title and body fall back separately, so a resolved title can be shown with the
			// default body, whichever path produced them.
			if(IsUnknownResource(message.Title))
			{
				message.Title = await resourceProvider(ct, "Default_Error_Title");
			}

			if(IsUnknownResource(message.Body))
			{
				message.Body = await resourceProvider(ct, "Default_Error_Body");
			}

			return message;
		}

		private static async Task<Message> HandleNoNetworkError(CancellationToken ct, FuncAsync<string, string> resourceProvider)
		{
			var message = new Message
			{
				Title = await resourceProvider(ct, "NoNetwork_Error_Title"),
				Body = await resourceProvider(ct, "NoNetwork_Error_Body")
			};
			return message;
		}

		private static async Task<Message> HandleGenericError(CancellationToken ct, Exception error, string resourceKey, FuncAsync<string, string> resourceProvider)
		{
			var message = new Message
			{
				Title = await resourceProvider(ct, resourceKey + "_Error_Title"),
				Body = await resourceProvider(ct, resourceKey + "_Error_Body")
			};
			return message;
		}

		/// <summary>
		/// Both brackets must be present, so a text that only starts with [ still counts as
		/// resolved.
		/// </summary>
		private static bool IsUnknownResource(string text)
		{
			// Resources return "[ResourceKey]" if the ResourceKey cannot be resolved
			return text.StartsWith("[", StringComparison.OrdinalIgnoreCase) && text.EndsWith("]", StringComparison.OrdinalIgnoreCase);
		}

		/// <summary>
		/// The properties are settable so GetErrorMessage can swap in a default for one part
		/// without rebuilding the message.
		/// </summary>
		private class Message
		{
			public string Title { get; set; }

			public string Body { get; set; }
		}
	}
}
