/*
 * Registers a test shell as both the navigation frame provider and the splash screen provider,
 * then initializes the UI schedulers, frame navigation, splash screen and toast modules. It checks
 * that the navigation controller, the dispatcher scheduler and the toast service resolve. It then
 * dismisses the splash screen through its service and reads the result on the shell.
 */
using System;
using System.Reactive.Concurrency;
using Umbrella.Modules.Application;
using Umbrella.Modules.ExtendedSplashScreen;
using Umbrella.Navigation.Presentation;
using Umbrella.Notifications.Toast;
using velneNex.Umbrella.Concurrency;
using velneNex.Umbrella.Patterns.IoC;
using Windows.UI.Xaml;
using Windows.UI.Xaml.Controls;
using Xunit;

namespace Tests.Modules
{
	[Collection("Modules")]
	public class ViewModulesTests
	{
		[Fact]
		public void The_view_modules_register_what_the_start_hooks_resolve_on_the_shell()
		{
			var container = new Container();
			var shell = new TestShell();
			// One shell instance backs both registrations, so the dismiss below can be observed on
			// the same object.
			container.Register<INavigationFrameProvider>(shell);
			container.Register<IExtendedSplashScreenProvider>(shell);
			Umbrella.Modules.UISchedulers.UISchedulersModule.Initialize(container);
			Umbrella.Modules.Navigation.FrameNavigationModule.Initialize(container);
			Umbrella.Modules.ExtendedSplashScreen.ExtendedSplashScreenModule.Initialize(container);
			Umbrella.Modules.Toast.ToastModule.Initialize(container);

			Assert.NotNull(container.Resolve<INavigationController>());
			Assert.NotNull(container.Resolve<ISchedulers>().Dispatcher);
			Assert.NotNull(container.Resolve<IToastNotificationService>());

			container.Resolve<IExtendedSplashScreenService>().Dismiss();
			// Dismiss acts on the shell's own ExtendedSplashScreen, which ends up collapsed.
			Assert.Equal(Visibility.Collapsed, shell.ExtendedSplashScreen.Visibility);
		}

		private class TestShell : UserControl, INavigationFrameProvider, IExtendedSplashScreenProvider
		{
			public Frame NavigationFrame { get; } = new Frame();

			public Umbrella.Modules.ExtendedSplashScreen.ExtendedSplashScreen ExtendedSplashScreen { get; } = new Umbrella.Modules.ExtendedSplashScreen.ExtendedSplashScreen();
		}
	}
}
