/*
 * Sets process-wide defaults for view models and commands and wires up the error pipeline that
 * ViewModelBaseExtensions uses. Initialize sets several static configuration values and installs
 * the shared command behavior, the global active-commands builder and the async-value default
 * builder. It then reads the optional hooks once to fill ApplicationErrorHandler and
 * ApplicationErrorDisplay. The hooks therefore have to be assigned before Initialize runs. The
 * display always ends up non-null, while the handler may stay null.
 */
using velneNex.Umbrella.Client.Commands;
using Umbrella.View.MessageDialog;
using Microsoft.Practices.ServiceLocation;
using velneNex.Umbrella.Presentation.Light;
using velneNex.Umbrella.Presentation.Light.Extensions;
using velneNex.Umbrella.Presentation.Light.Extensions.DynamicProperties;
using velneNex.Umbrella.Presentation.Xamarin;
using System;
using System.Threading;
using System.Threading.Tasks;
using Umbrella.Modules.Base;

namespace Umbrella.Modules.ViewModel
{
	[Umbrella.Modules.Base.ModuleAttribute(
			Phase = "Application",
			Position = Umbrella.Modules.Base.ModulePhasePosition.Second)]
	public static class ViewModelModule
	{
		private static Func<ErrorDisplayDelegate> _getApplicationErrorDisplay;

		/// <summary>
		/// Null when no handler hook is set, and GetErrorMessage then goes straight to the resource
		/// keys.
		/// </summary>
		public static ErrorHandlerDelegate ApplicationErrorHandler { get; private set; }
		public static ErrorDisplayDelegate ApplicationErrorDisplay { get; private set; }

		public static void Initialize(velneNex.Umbrella.Patterns.IoC.Container container)
		{
			velneNex.Umbrella.Client.Commands.CommandProvider2.AllowUIThreadCreation = false;

			ViewModelBaseConfiguration.RaiseViewEventsDefault = false;

			// Validate becomes the global default, and GlobalPropertiesModule switches its page
			// builders to Set.
			DynamicPropertiesConfiguration.DefaultDynamicPropertyBehavior =
					DynamicPropertyBehavior.Validate;

			//
			// Use the UserCommandDefaultBehavior
			CommandDynamicPropertiesBuilderExtensions.UserCommandDefaultBehavior = new ViewModelBaseExtensions.UserCommandDefaultBehavior();

			//
			// Build our own fancy GlobalActiveCommands
			ActiveCommandsViewModelBuilderExtensions.AddGlobalBuilder(ViewModelBaseExtensions.GlobalActiveCommandsBuilder);

			//
			// By default, all AsyncValues will be configured with this behavior
			AsyncValueViewModelProvider.AppendBuilder(provider =>
			{
				provider.DefaultBuilder = ViewModelBaseExtensions.DefaultAvvmBehavior;
				return provider;
			});

			// The hooks are read only here, so assigning them later changes neither the handler
			// nor the display.
			ApplicationErrorHandler = GetApplicationErrorHandler?.Invoke();
			// Without a display hook, errors are shown in a dialog from the message dialog
			// service, resolved through the view model's service locator.
			ApplicationErrorDisplay = GetApplicationErrorDisplay?.Invoke() ?? new ErrorDisplayDelegate(DefaultErrorMessageDisplay);
		}

		[ModuleAction]
		public static Func<ErrorHandlerDelegate> GetApplicationErrorHandler { get; set; }

		[ModuleAction(IsRequired = false)]
		public static Func<ErrorDisplayDelegate> GetApplicationErrorDisplay => _getApplicationErrorDisplay;

		private static async Task DefaultErrorMessageDisplay(
			CancellationToken ct, 
			IServiceLocator serviceLocator,
			Exception error,
			Uno.FuncAsync<string, string> resourceProvider,
			string title,
			string body)
		{			
			// Only the title and body are shown; this default ignores the error and the resource
			// provider.
			await serviceLocator.GetInstance<Umbrella.View.MessageDialog.IMessageDialogService>().ShowMessage(ct:ct,
				messageBuilder:mb=>mb.Title(title)
							  .Content(body));
		}

		public delegate Task ErrorDisplayDelegate(
			CancellationToken ct,
			IServiceLocator serviceLocator,
			System.Exception exception,
			Uno.FuncAsync<string, string> resourceProvider,
			string title, 
			string body
		);

		/// <summary>
		/// Item1 is the title and Item2 the body; returning null lets the generic resource keys
		/// decide the message.
		/// </summary>
		public delegate Task<System.Tuple<string, string>> ErrorHandlerDelegate(
			CancellationToken ct,
			System.Exception exception,
			Uno.FuncAsync<string, string> resourceProvider
		);
	}
}
