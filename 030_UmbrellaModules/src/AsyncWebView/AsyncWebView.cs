/*
 * Late in the ApplicationView phase, points the web view's static network-availability provider at
 * INetworkService, resolving that service each time the provider is invoked.
 */
using System;
using Umbrella.Modules.Base;
using velneNex.Umbrella.Patterns.IoC;

namespace Umbrella.Modules.AsyncWebView
{
    [Module("ApplicationView", Position = ModulePhasePosition.Late)]
	public static class AsyncWebView
    {
        public static void Initialize(Container container)
        {
            Umbrella.Web.WebView.AsyncWebView.IsNetworkAvailableSourceProvider = 
                () => container.Resolve<Umbrella.Environment.Network.INetworkService>().GetAndObserveIsNetworkAvailable();
        }
    }
}
