using System.Reactive.Concurrency;
using velneNex.Umbrella.Concurrency;
using velneNex.Umbrella.Patterns.IoC;
using Windows.UI.Core;

namespace Umbrella.Modules.UISchedulers
{
	/// <summary>
	/// Registers the schedulers of the UI thread: "DispatcherNormal" and "DispatcherHigh" (the window's dispatcher at
	/// those priorities), and <see cref="ISchedulers"/> (that dispatcher and the application's background scheduler).
	/// </summary>
	public static class UISchedulersModule
	{
		public static void Initialize(Container container)
		{
			var dispatcher = global::Windows.UI.Xaml.Window.Current.Dispatcher;
			var normal = new CoreDispatcherScheduler(dispatcher, CoreDispatcherPriority.Normal);

			container.Register<IScheduler>("DispatcherNormal", normal);
			container.Register<IScheduler>("DispatcherHigh", new CoreDispatcherScheduler(dispatcher, CoreDispatcherPriority.High));
			container.Register<ISchedulers>(new UISchedulers(normal));
		}

		private class UISchedulers : ISchedulers
		{
			public UISchedulers(IScheduler dispatcher)
			{
				Dispatcher = dispatcher;
			}

			public IScheduler Dispatcher { get; }

			public IScheduler ThreadPool => velneNex.Umbrella.Concurrency.Schedulers.Default;
		}
	}
}
