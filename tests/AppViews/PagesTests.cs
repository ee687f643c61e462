using System;
using System.Collections.Generic;
using System.Collections.Immutable;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Threading.Tasks;
using Umbrella.Navigation.Presentation;
using Windows.UI.Xaml;
using Windows.UI.Xaml.Controls;
using Xunit;

namespace Tests.AppViews
{
	public class PagesTests
	{
		static PagesTests()
		{
			// What the app has when its pages open: the App (styles, resources) and the resources the UI module registers at start.
			new LearnEnglish.App();
			Umbrella.Modules.Resources.UIResourcesModuleConfiguration.Initialize();
			var container = new velneNex.Umbrella.Patterns.IoC.Container();
			container.Register<Android.Content.Context>(Uno.UI.ContextHelper.Current);
			Umbrella.Modules.Resources.UIResourcesModule.Initialize(container);
		}

		private sealed class ImmediateSchedulers : velneNex.Umbrella.Concurrency.ISchedulers
		{
			public System.Reactive.Concurrency.IScheduler Dispatcher => System.Reactive.Concurrency.Scheduler.Immediate;
			public System.Reactive.Concurrency.IScheduler ThreadPool => System.Reactive.Concurrency.Scheduler.Immediate;
		}

		/// <summary>Keeps the page registrations the app's navigation module makes.</summary>
		private sealed class RecordingNavigation : INavigationController
		{
			public List<(Type ViewModel, Type Page)> Pages { get; } = new List<(Type, Type)>();
			public ImmutableList<NavigationRequest> History => ImmutableList<NavigationRequest>.Empty;
			public IObservable<NavigationNotification> ObserveNavigation() => System.Reactive.Linq.Observable.Never<NavigationNotification>();
			public void Register(Type viewModel, Type page) => Pages.Add((viewModel, page));
			public Task NavigateToAsync(CancellationToken ct, NavigationRequest request, NavigationOptions options = null) => Task.CompletedTask;
			public Task GoBackAsync(CancellationToken ct) => Task.CompletedTask;
			public Task RemovePreviousAsync(CancellationToken ct) => Task.CompletedTask;
		}

		private static List<(Type ViewModel, Type Page)> RegisteredPages()
		{
			var navigation = new RecordingNavigation();
			Umbrella.Modules.Navigation.FrameNavigationModuleConfiguration.Initialize();
			Umbrella.Modules.Navigation.FrameNavigationModule.RegisterPages(navigation);
			return navigation.Pages;
		}

		/// <summary>The commands bound in an element tree: buttons' commands and active commands, and lists' attached active commands.</summary>
		private static IEnumerable<object> BoundCommands(object element)
		{
			var commands = new List<object>();
			if (element is Umbrella.View.Controls.ActiveButton active)
			{
				commands.Add(active.ActiveCommand);
			}
			if (element is Windows.UI.Xaml.Controls.Primitives.ButtonBase button)
			{
				commands.Add(button.Command);
			}
			if (element is DependencyObject d)
			{
				commands.Add(Umbrella.View.Extensions.ActiveButtonBaseBehavior.GetCommand(d));
				commands.Add(Umbrella.View.Extensions.ActiveListViewBaseBehavior.GetCommand(d));
			}
			foreach (var command in commands.Where(c => c != null))
			{
				yield return command;
			}
			var children = element switch
			{
				Panel panel => panel.Children.Cast<object>(),
				ContentControl content => new[] { content.Content },
				Border border => new object[] { border.Child },
				Page page => new[] { page.Content },
				_ => Enumerable.Empty<object>(),
			};
			foreach (var child in children.Where(c => c != null))
			{
				foreach (var command in BoundCommands(child))
				{
					yield return command;
				}
			}
		}

		[Fact]
		public void EveryRegisteredPageExistsAndIsAPage()
		{
			var pages = RegisteredPages();

			Assert.Equal(20, pages.Count);
			Assert.All(pages, p => Assert.True(typeof(Page).IsAssignableFrom(p.Page), p.Page.FullName));
			Assert.Equal(pages.Count, pages.Select(p => p.ViewModel).Distinct().Count());
		}

		private static async Task Until(Func<bool> condition)
		{
			for (var i = 0; i < 300 && !condition(); i++)
			{
				await Task.Delay(10);
			}
		}

		[Theory]
		[InlineData("LandingPageViewModel", "NavigateToSignIn")]
		[InlineData("MainPageViewModel", "NavigateToLibrary")]
		public async Task PageOpensWithItsViewModelAndBindsItsCommands(string viewModelName, string command)
		{
			velneNex.Umbrella.Presentation.Light.ViewModelBaseConfiguration.RaiseViewEventsDefault = false;
			var container = new velneNex.Umbrella.Patterns.IoC.Container();
			container.Register<velneNex.Umbrella.Concurrency.ISchedulers>(new ImmediateSchedulers());
			var factory = new ViewModelFactory(container, (element, vm) => new velneNex.Umbrella.Presentation.Light.GenericView(element, System.Reactive.Concurrency.Scheduler.Immediate, System.Reactive.Concurrency.Scheduler.Immediate, true));
			var frame = new Frame();
			var navigation = new Umbrella.Navigation.View.FrameNavigationController(frame, factory, System.Reactive.Concurrency.Scheduler.Immediate);
			Umbrella.Modules.Navigation.FrameNavigationModuleConfiguration.Initialize();
			Umbrella.Modules.Navigation.FrameNavigationModule.RegisterPages(navigation);
			var viewModelType = RegisteredPages().Single(p => p.ViewModel.Name == viewModelName).ViewModel;
			var viewModel = (velneNex.Umbrella.Presentation.Light.ViewModelBase)Activator.CreateInstance(viewModelType, viewModelType.GetConstructors()[0].GetParameters().Select(p => p.HasDefaultValue ? p.DefaultValue : null).ToArray());

			await navigation.NavigateToAsync(CancellationToken.None, new NavigationRequest(viewModelType, ct => Task.FromResult(viewModel)));
			var page = (Page)frame.Content;
			await Until(() => page.DataContext == viewModel && BoundCommands(page).Any());

			Assert.Same(viewModel, page.DataContext);
			Assert.Contains(viewModel[command], BoundCommands(page));
		}
	}
}
