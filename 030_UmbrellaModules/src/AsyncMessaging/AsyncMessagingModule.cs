/*
 * Registers IAsyncMessagingService as a factory that builds an AsyncMessagingService. That service
 * shows each view through a new DialogPopupStrategy and uses the "DispatcherNormal" and
 * "GenericBackgroundProcessing" schedulers. Two optional hooks shape it:
 * RegisterMessagingViewModels receives the finished service before it is returned, and
 * GetIsLightDismiss decides light dismissal.
 */
using System;
using Umbrella.Modules.Base;
using velneNex.Umbrella.Patterns.IoC;
using velneNex.Umbrella.Views.Messaging;
using velneNex.Umbrella.Services.Messaging;
using velneNex.Umbrella.Views;
using Android.Views;
using Android.App;

namespace Umbrella.Modules.AsyncMessaging
{
    [Module("ApplicationView")]
    public static class AsyncMessagingModule
    {
        public static void Initialize(Container container)
        {
            container.Register<IAsyncMessagingService>(c =>
            {
                AsyncMessagingService messagingService = GetAsyncMessagingService(c);

                // The null-conditional call skips this step when no hook was set, so the service
                // is returned with nothing registered.
                RegisterMessagingViewModels?.Invoke(messagingService);

                return messagingService;
            });
        }

        /// <summary>
        /// GetIsLightDismiss is evaluated each time a popup strategy is built; if it is unset, the
        /// result falls back to false.
        /// </summary>
        private static AsyncMessagingService GetAsyncMessagingService(Container container) =>
            new AsyncMessagingService(
                view => new DialogPopupStrategy(
                    dispatcher: container.ResolveNamed<System.Reactive.Concurrency.IScheduler>("DispatcherNormal"),
                    getCurrentActivity: ct => container.Resolve<Umbrella.Environment.ActivityTracker.IActivityTracker>().GetCurrent(System.Threading.CancellationToken.None),
                    view: view,
                    isLightDismiss: GetIsLightDismiss?.Invoke() ?? false,
                    isDisableAnimation: false),
                dispatcher: container.ResolveNamed<System.Reactive.Concurrency.IScheduler>("DispatcherNormal"),
                backgroundDispatcher: container.ResolveNamed<System.Reactive.Concurrency.IScheduler>("GenericBackgroundProcessing"));

        [ModuleAction(IsRequired = false)]
        public static Action<AsyncMessagingService> RegisterMessagingViewModels { get; private set; }

        [ModuleAction(IsRequired = false)]
        public static Func<bool> GetIsLightDismiss { get; private set; }
    }
}
