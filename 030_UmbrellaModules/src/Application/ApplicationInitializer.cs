using System;
using Microsoft.Practices.ServiceLocation;
using velneNex.Umbrella.Patterns.IoC;
using Windows.ApplicationModel.Activation;
using Windows.UI.Xaml;
using Umbrella.Modules.Core;

namespace Umbrella.Modules.Application
{
	/// <summary>
	/// Starts the application: builds the container, runs the module phases, shows the shell and runs the start
	/// hooks.
	/// </summary>
	public static class ApplicationInitializer
	{
		/// <summary>
		/// The application's container, once <see cref="Start"/> has built it.
		/// </summary>
		public static Container Container { get; private set; }

		/// <summary>
		/// Order: the Core, Application and ApplicationView phases' Initialize, then the Application and
		/// ApplicationView Start hooks. The shell is created after the Application phase (its view model may use the
		/// application's services) and before the ApplicationView phase, whose modules use the frame, the root panel
		/// and the splash screen the shell provides.
		/// </summary>
		public static void Start(Type shellType, Func<object> shellViewModel, LaunchActivatedEventArgs e)
		{
			var container = new Container();
			Container = container;
			ServiceLocator.SetLocatorProvider(() => container);
			container.Register<IServiceLocator>(container);

			CoreModule.Initialize(container);
			ApplicationModule.Initialize(container);

			var shell = (UIElement)Activator.CreateInstance(shellType);
			if (shell is FrameworkElement element)
			{
				var viewModel = shellViewModel?.Invoke();
				if (viewModel is velneNex.Umbrella.Presentation.Light.ViewModelBase viewModelBase)
				{
					// As the view model factory does for the pages' view models.
					viewModelBase.ServiceLocator = container;
				}
				element.DataContext = viewModel;
			}
			if (shell is INavigationFrameProvider frameProvider)
			{
				container.Register(frameProvider);
			}
			if (shell is IRootPanelProvider panelProvider)
			{
				container.Register(panelProvider);
			}
			if (shell is IExtendedSplashScreenProvider splashScreenProvider)
			{
				container.Register(splashScreenProvider);
			}
			Window.Current.Content = shell;

			ApplicationViewModule.Initialize(container);

			ApplicationModule.Start(container);
			ApplicationViewModule.Start(container);

			Window.Current.Activate();
		}
	}
}
