/*
 * Runs ApplicationInitializer.Start with hooks that record their calls. It checks the phase order,
 * and that the shell is already the window content when the view phase initializes. It also checks
 * that the shell has the given view model as DataContext and is resolved as the navigation frame
 * provider. Finally it checks that the container becomes ServiceLocator.Current and holds the
 * "ServiceRequests" scheduler. All hooks are reset in finally.
 */
using System;
using System.Collections.Generic;
using Microsoft.Practices.ServiceLocation;
using Umbrella.Modules.Application;
using Umbrella.Modules.Core;
using velneNex.Umbrella.Concurrency;
using velneNex.Umbrella.Patterns.IoC;
using Windows.ApplicationModel.Activation;
using Windows.UI.Xaml;
using Windows.UI.Xaml.Controls;
using Xunit;

namespace Tests.Modules
{
	[Collection("Modules")]
	public class StartTests
	{
		[Fact]
		public void Start_runs_the_phases_in_order_with_the_shell_shown_and_registered_before_the_view_phase()
		{
			var order = new List<string>();
			// Core's Before step also registers the Action<Exception> that core initialization
			// requires.
			CoreModule.Before = new (string, Action<Container>)[] { ("Core", c => { order.Add("core"); c.Register<Action<Exception>>(e => { }); }) };
			ApplicationModule.InitializePartial = c => order.Add("application");
			// Records whether the shell is already the window content at the moment the view phase
			// initializes.
			ApplicationViewModule.InitializePartial = c => order.Add("view, shell shown: " + (Window.Current.Content is TestShell));
			ApplicationModule.StartPartial = c => order.Add("start application");
			ApplicationViewModule.StartPartial = c => order.Add("start view");
			try
			{
				ApplicationInitializer.Start(typeof(TestShell), () => "shell view model", new LaunchActivatedEventArgs());

				Assert.Equal(new[] { "core", "application", "view, shell shown: True", "start application", "start view" }, order);
				var shell = Assert.IsType<TestShell>(Window.Current.Content);
				Assert.Equal("shell view model", shell.DataContext);
				Assert.Same(shell, ApplicationInitializer.Container.Resolve<INavigationFrameProvider>());
				Assert.Same(ApplicationInitializer.Container, ServiceLocator.Current);
				Assert.NotNull(ApplicationInitializer.Container.ResolveNamed<System.Reactive.Concurrency.IScheduler>("ServiceRequests"));
			}
			finally
			{
				CoreModule.Before = null;
				ApplicationModule.InitializePartial = ApplicationModule.StartPartial = null;
				ApplicationViewModule.InitializePartial = ApplicationViewModule.StartPartial = null;
				// Container can still be null if Start threw before creating it, hence the
				// null-conditional.
				ApplicationInitializer.Container?.TryResolve<IPriorityEventLoopScheduler>()?.Dispose();
			}
		}

		/// <summary>
		/// A minimal shell: a UserControl that exposes a Frame, so it can be registered as the
		/// navigation frame provider.
		/// </summary>
		private class TestShell : UserControl, INavigationFrameProvider
		{
			public Frame NavigationFrame { get; } = new Frame();
		}
	}
}
