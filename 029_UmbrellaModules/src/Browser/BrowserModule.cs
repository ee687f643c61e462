using System.Reactive.Concurrency;
using Android.Content;
using velneNex.Umbrella.Patterns.IoC;
using Umbrella.Web.Browser;

namespace Umbrella.Modules.Browser
{
	public static class BrowserModule
	{
		/// <summary>
		/// The browser is opened from the Android context that the Core phase registers, on the "DispatcherNormal"
		/// scheduler.
		/// </summary>
		public static void Initialize(Container container)
		{
			container.Register<IBrowserService>(c => new BrowserService(
				async ct => c.Resolve<Context>(),
				c.ResolveNamed<IScheduler>("DispatcherNormal")));
		}
	}
}
