/*
 * Runs view models, views and navigation with immediate schedulers, polling wherever the view
 * binding finishes later. It covers a dynamic property and a command bound into a page, and a
 * frame navigation controller that goes forward, back and clear while cancelling dropped view
 * models. It also covers navigation failures, a picker that returns a value, repeated property
 * names under Set and Validate, and a command that may run again only until it succeeds.
 */
using System;
using System.Linq;
using System.Reactive;
using System.Reactive.Concurrency;
using System.Reactive.Linq;
using System.Threading;
using System.Threading.Tasks;
using Umbrella.Navigation.Presentation;
using Umbrella.Navigation.View;
using velneNex.Umbrella.Client.Commands;
using velneNex.Umbrella.Concurrency;
using velneNex.Umbrella.Patterns.IoC;
using velneNex.Umbrella.Presentation.ActiveCommands;
using velneNex.Umbrella.Presentation.Light;
using velneNex.Umbrella.Presentation.Light.Extensions.DynamicProperties;
using Windows.UI.Xaml.Controls;
using Windows.UI.Xaml.Data;
using Uno;
using Xunit;

namespace Tests.Presentation
{
	public class PresentationTests
	{
		/// <summary>
		/// Both schedulers run work at once on the calling thread, so view model work finishes
		/// inside each call.
		/// </summary>
		private class ImmediateSchedulers : ISchedulers
		{
			public IScheduler Dispatcher => Scheduler.Immediate;
			public IScheduler ThreadPool => Scheduler.Immediate;
		}

		public class GreetingViewModel : ViewModelBase
		{
			public string Greeted;

			public GreetingViewModel()
			{
				// Greeting is an observable that yields Hello; Greet takes a string and stores it
				// in Greeted, which the test reads after a click.
				Build(b => b.Properties(pb => pb
					.Attach("Greeting", () => Observable.Return("Hello"))
					.AttachCommand<string, Unit>("Greet", cb => cb.Execute(async (name, ct) =>
					{
						Greeted = name;
						return Unit.Default;
					}))));
			}
		}

		public class HomeViewModel : ViewModelBase { }

		public class DetailViewModel : ViewModelBase { }

		public class GreetingPage : Page
		{
			public readonly TextBlock Greeting = new TextBlock();
			/// <summary>
			/// The parameter is fixed on the button, so a click hands "Ann" to the bound command.
			/// </summary>
			public readonly Button Greet = new Button { CommandParameter = "Ann" };

			public GreetingPage()
			{
				// These bindings by name resolve against the DataContext, so they reach the
				// dynamic properties once the view model is set there.
				Greeting.SetBinding(TextBlock.TextProperty, new Binding("Greeting"));
				Greet.SetBinding(Button.CommandProperty, new Binding("Greet"));
				var panel = new StackPanel();
				panel.Children.Add(Greeting);
				panel.Children.Add(Greet);
				Content = panel;
			}
		}

		public class HomePage : Page { }

		public class DetailPage : Page { }

		private static Container CreateContainer()
		{
			// A static setting, changed before any view model is built so that it applies to all
			// of them.
			ViewModelBaseConfiguration.RaiseViewEventsDefault = false;
			var container = new Container();
			// Registered as one instance, so every resolve of ISchedulers gets the same immediate
			// schedulers.
			container.Register<ISchedulers>(new ImmediateSchedulers());
			return container;
		}

		private static ViewModelFactory CreateFactory(Container container)
			=> new ViewModelFactory(container, (element, vm) => new GenericView(element, Scheduler.Immediate, Scheduler.Immediate, true));

		/// <summary>
		/// The view is bound on a background thread: waits until it shows what is expected.
		/// </summary>
		private static async Task Until(Func<bool> condition)
		{
			// Polls up to 200 times with 10 ms pauses, about two seconds, and returns quietly on a
			// timeout so that the asserts that follow report the failure.
			for (var i = 0; i < 200 && !condition(); i++)
			{
				await Task.Delay(10);
			}
		}

		private static async Task WhenBound(Page page, ViewModelBase vm)
		{
			await Until(() => page.DataContext == vm);
			Assert.Same(vm, page.DataContext);
		}

		[Fact]
		public async Task ViewModel_DynamicPropertyAndCommand_AreBoundToTheView()
		{
			var page = new GreetingPage();
			var vm = new GreetingViewModel();

			// The page factory returns the prepared page, so the test keeps direct references to
			// its controls.
			await CreateFactory(CreateContainer()).Bind(CancellationToken.None, vm, _ => Task.FromResult<Windows.UI.Xaml.FrameworkElement>(page), new NavigationRequest(typeof(GreetingViewModel)));
			await Until(() => page.Greeting.Text == "Hello" && page.Greet.Command != null);

			Assert.Equal("Hello", page.Greeting.Text);
			// With immediate schedulers the command body has already run when the click returns,
			// as the next assert expects.
			page.Greet.PerformClick();
			Assert.Equal("Ann", vm.Greeted);
		}

		[Fact]
		public async Task NavigationController_NavigatesForwardBackAndClears()
		{
			var frame = new Frame();
			var navigation = new FrameNavigationController(frame, CreateFactory(CreateContainer()), Scheduler.Immediate);
			navigation.Register(typeof(HomeViewModel), typeof(HomePage));
			navigation.Register(typeof(DetailViewModel), typeof(DetailPage));
			var home = new HomeViewModel();
			var detail = new DetailViewModel();

			await navigation.NavigateToAsync(CancellationToken.None, () => home);
			await WhenBound((Page)frame.Content, home);
			await navigation.NavigateToAsync(CancellationToken.None, () => detail);
			await WhenBound((Page)frame.Content, detail);
			Assert.IsType<DetailPage>(frame.Content);
			// History holds one entry per page on the stack: home and detail.
			Assert.Equal(2, navigation.History.Count);

			await navigation.GoBackAsync(CancellationToken.None);
			Assert.Same(home, ((Page)frame.Content).DataContext);
			// Going back cancels the token of the view model that was popped.
			Assert.True(detail.CancellationToken.IsCancellationRequested);
			Assert.Single(navigation.History);

			var last = new DetailViewModel();
			// Clearing leaves only the new entry in History and an empty frame back stack, and
			// cancels home, which it removed.
			await navigation.NavigateToAndClearAsync(CancellationToken.None, () => last);
			Assert.Equal(typeof(DetailViewModel), navigation.History.Single().TargetViewModel);
			Assert.Empty(frame.BackStack);
			Assert.True(home.CancellationToken.IsCancellationRequested);
		}

		[Fact]
		public async Task NavigationController_FailsOnUnregisteredViewModelAndOnBackFromTheOnlyPage()
		{
			var frame = new Frame();
			var navigation = new FrameNavigationController(frame, CreateFactory(CreateContainer()), Scheduler.Immediate);
			navigation.Register(typeof(HomeViewModel), typeof(HomePage));
			await navigation.NavigateToAsync(CancellationToken.None, () => new HomeViewModel());

			// DetailViewModel has no registered page, so navigation throws and the controller
			// emits NavigationFailedNotification while the history and the frame stay on home.
			await Assert.ThrowsAsync<InvalidOperationException>(() => navigation.NavigateToAsync(CancellationToken.None, () => new DetailViewModel()));
			Assert.IsType<NavigationFailedNotification>(await navigation.ObserveNavigation().FirstAsync());
			// With a single page there is nothing to go back to, so GoBackAsync throws as well.
			await Assert.ThrowsAsync<InvalidOperationException>(() => navigation.GoBackAsync(CancellationToken.None));
			Assert.Single(navigation.History);
			Assert.IsType<HomePage>(frame.Content);
		}

		[Fact]
		public async Task Picker_ReturnsThePickedValueAndRestoresTheStack()
		{
			var frame = new Frame();
			var navigation = new FrameNavigationController(frame, CreateFactory(CreateContainer()), Scheduler.Immediate);
			navigation.Register(typeof(HomeViewModel), typeof(HomePage));
			navigation.Register(typeof(DetailViewModel), typeof(DetailPage));
			// Picking a string opens a DetailViewModel built by this factory, which ignores its
			// parameters.
			IPickerService picker = new InPlacePickerService(navigation).Register<string, DetailViewModel>((ct, parameters) => Task.FromResult(new DetailViewModel()));
			await navigation.NavigateToAsync(CancellationToken.None, () => new HomeViewModel());

			// Not awaited yet: the pick stays pending until the picker page is completed.
			var picked = picker.Pick<string>(CancellationToken.None, null, null, null);
			await Until(() => navigation.History.Count == 2);
			Assert.IsType<DetailPage>(frame.Content);
			// Completing returns "Ann" to the pending pick and pops the picker page, back to home.
			await picker.CurrentController.Complete(CancellationToken.None, "Ann");

			Assert.Equal("Ann", (await picked).SomeOrDefault());
			Assert.Single(navigation.History);
			Assert.IsType<HomePage>(frame.Content);
		}

		public class TwiceViewModel : ViewModelBase
		{
			public TwiceViewModel(DynamicPropertyBehavior behavior)
			{
				// Attaches Value twice with the given behavior: Set keeps the second observable,
				// so Value reads 2.
				Build(b => b.Properties(pb => pb
					.WithDefaultBehavior(behavior)
					.Attach("Value", () => Observable.Return(1))
					.Attach("Value", () => Observable.Return(2))));
			}
		}

		[Fact]
		public void DynamicProperties_AttachingANameTwice_ReplacesWithSetAndThrowsWithValidate()
		{
			var container = CreateContainer();

			var set = new TwiceViewModel(DynamicPropertyBehavior.Set) { ServiceLocator = container };
			Assert.Equal(2, set["Value"]);

			// With Validate, building and initializing the view model throws because of the
			// repeated name.
			Assert.Throws<InvalidOperationException>(() => new TwiceViewModel(DynamicPropertyBehavior.Validate) { ServiceLocator = container });
		}

		[Fact]
		public async Task ActiveCommand_UntilSuccessful_AllowsARetryAfterAFailureButNotAfterASuccess()
		{
			var fail = true;
			// Under UntilSuccessful, a failed run leaves the command executable and a successful
			// run disables it.
			var command = new ActiveCommand(Scheduler.Immediate, RepeatPermission.UntilSuccessful, async (ct, p, status) =>
			{
				if (fail)
				{
					throw new InvalidOperationException("failed");
				}
			});

			// The thrown exception does not escape; the execution task reports Unsuccessful
			// instead.
			Assert.Equal(ActiveCommandResult.Unsuccessful, await command.StartExecute(null).ExecutionTask);
			Assert.True(await command.GetAndObserveCanExecute(null).FirstAsync());

			fail = false;
			Assert.Equal(ActiveCommandResult.Successful, await command.StartExecute(null).ExecutionTask);
			Assert.False(await command.GetAndObserveCanExecute(null).FirstAsync());
		}
	}
}
