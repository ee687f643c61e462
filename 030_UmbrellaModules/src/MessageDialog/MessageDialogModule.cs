using velneNex.Umbrella.Patterns.IoC;
using Umbrella.Modules.Application;
using System.Reactive.Concurrency;
using System.Reflection;
using Umbrella.View.MessageDialog;
using Umbrella.Modules.Base;

namespace Umbrella.Modules.MessageDialog
{
	/// <summary>
	/// Provides support for the message dialog service.
	/// </summary>
	[Module(
		Phase = ModulePhase.ApplicationView, 
		Position = ModulePhasePosition.After_Default
	)]
	public static class MessageDialogModule
	{
		/// <summary>
		/// Initializes the MessageDialog module.
		/// </summary>
		/// <param name="container">The container used to register services.</param>
		public static void Initialize(Container container)
		{
			// The scheduler is passed in as a factory, so the service decides when to resolve it.
			// Dialog text keys are looked up through the IResourcesService registered by
			// UIResourcesModule.
			container.Register<IMessageDialogService>(c =>
					new MessageDialogService(
						() => c.ResolveNamed<IScheduler>("DispatcherNormal"), 
						new MessageDialogBuilderDelegate(key => c.Resolve<global::Uno.UI.IResourcesService>().Get(key))
					)
				);
		}
	}
}
