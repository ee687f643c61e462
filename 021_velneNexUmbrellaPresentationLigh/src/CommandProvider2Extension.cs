/*
 * Provides the command provider for a view model as a view model extension. On creation it first
 * checks the current thread: it logs a warning or throws when the provider is created on the UI
 * dispatcher, depending on CommandProvider2.AllowUIThreadCreation. It then builds the provider
 * with the schedulers from the service locator and a callback that runs the same dispatcher check
 * for each command name. The provider sits inside a wrapper that is tied to the view model's
 * Subscriptions, so disposing those subscriptions disposes the provider.
 */
using Microsoft.Extensions.Logging;
using System;
using System.Reactive.Subjects;
using System.Runtime;
using velneNex.Umbrella.Client.Commands;
using velneNex.Umbrella.Concurrency;
using Uno.Extensions;
using Uno.Logging;
using Uno.Disposables;

namespace velneNex.Umbrella.Presentation.Light
{
	public static class CommandProvider2Extension
	{
		/// <summary>
		/// Gets (or creates) current CommandProvider2. It's the recommended command provider.
		/// </summary>
		/// <returns></returns>
		public static CommandProvider2 CommandProvider(this ViewModelBase viewModel)
		{
			return ((IViewModelExtensionProvider)viewModel).FindOrCreateExtension(() =>
			{
				// The dispatcher check runs only inside the factory, so it applies when the
				// extension is created and not when an existing one is fetched.
				ValidateDispatcherCreation(viewModel);

				var provider = new CommandProvider2(
					viewModel.ServiceLocator.GetInstance<ISchedulers>(),
					prop => CanCreateProperty(viewModel, prop));

				var wrapper = new CommandProvider2ExtensionWrapper(provider);

				_createdProviders.OnNext(Tuple.Create(viewModel, provider));

				// The wrapper, not the provider, is registered for disposal; its Dispose forwards
				// to the provider.
				wrapper.DisposeWith(viewModel.Subscriptions);

				return wrapper;
			}).Provider;
		}

		private static readonly Subject<Tuple<ViewModelBase, CommandProvider2>> _createdProviders
			= new Subject<Tuple<ViewModelBase, CommandProvider2>>();

		private static void CanCreateProperty(ViewModelBase viewModel, string commandName)
		{
			if (!CommandProvider2.AllowUIThreadCreation && DesignTimeHelper.HasDispatcherAccess)
			{
				throw new UnauthorizedAccessException(
					"The Command {0} should not be called on the Dispatcher for {1}. Use dynamic properties declared in the builder of the view model."
						.InvariantCultureFormat(commandName, viewModel.GetType().FullName));
			}
		}

		private static void ValidateDispatcherCreation(ViewModelBase viewModel)
		{
			// When creation on the UI thread is allowed, it only warns, and only while a debugger
			// is attached.
			if (CommandProvider2.AllowUIThreadCreation
				&& System.Diagnostics.Debugger.IsAttached
				&& DesignTimeHelper.HasDispatcherAccess)
			{
				viewModel.Log().WarnFormat("The command provider is created on the Dispatcher for the {0} ViewModel. Use dynamic properties declared in the builder of the view model.", viewModel.GetType().FullName);
			}

			// When it is not allowed, any creation on the dispatcher thread fails.
			if (!CommandProvider2.AllowUIThreadCreation
				&& DesignTimeHelper.HasDispatcherAccess)
			{
				throw new UnauthorizedAccessException(
					"The CommandProvider extension should not be called on the Dispatcher for {0}. Use dynamic properties declared in the builder of the view model."
						.InvariantCultureFormat(viewModel.GetType().FullName));
			}
		}

		private class CommandProvider2ExtensionWrapper : IViewModelExtension, IDisposable
		{
			public CommandProvider2ExtensionWrapper(velneNex.Umbrella.Client.Commands.CommandProvider2 provider)
			{
				Provider = provider;
			}

			public velneNex.Umbrella.Client.Commands.CommandProvider2 Provider { get; set; }

			public void Dispose()
			{
				Provider.Dispose();
			}
		}
	}
}
