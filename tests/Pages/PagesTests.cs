/*
 * Checks the app's page registrations, and that each registered page opens with its view model and
 * binds one expected command. The static constructor loads the App and the UI resources once.
 * RegisteredPages collects the module's registrations through a controller that only records them.
 * The theory builds a container with immediate schedulers, a real frame navigation controller and
 * the app's services. It creates the view model by reflection, with constructor arguments from
 * Argument, which reads lessons from a JSON file. It navigates to the view model, then walks the
 * page's element tree with Bound until the command shows up.
 */
using System;
using System.Collections.Generic;
using System.Collections.Immutable;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Threading.Tasks;
using Umbrella.Navigation.Presentation;
using velneNex.Umbrella.Patterns.Feeds;
using Windows.UI.Xaml;
using Windows.UI.Xaml.Controls;
using Xunit;

namespace Tests.Pages
{
	[Collection("Modules")]
	public class PagesTests
	{
		/// <summary>
		/// A static constructor runs once, before the first test of this class, so the App and the
		/// resources are created only once.
		/// </summary>
		static PagesTests()
		{
			// What the app has when its pages open: the App (styles, resources) and the resources the UI module registers at start.
			new LearnEnglish.App();
			Umbrella.Modules.Resources.UIResourcesModuleConfiguration.Initialize();
			var container = new velneNex.Umbrella.Patterns.IoC.Container();
			container.Register<Android.Content.Context>(Uno.UI.ContextHelper.Current);
			Umbrella.Modules.Resources.UIResourcesModule.Initialize(container);
		}

		/// <summary>
		/// Both schedulers are immediate, so view model and UI work run inline on the test thread.
		/// </summary>
		private sealed class ImmediateSchedulers : velneNex.Umbrella.Concurrency.ISchedulers
		{
			public System.Reactive.Concurrency.IScheduler Dispatcher => System.Reactive.Concurrency.Scheduler.Immediate;
			public System.Reactive.Concurrency.IScheduler ThreadPool => System.Reactive.Concurrency.Scheduler.Immediate;
		}

		/// <summary>Keeps the page registrations the app's navigation module makes.</summary>
		private sealed class RecordingNavigation : INavigationController
		{
			public List<(Type ViewModel, Type Page)> Pages { get; } = new List<(Type, Type)>();
			/// <summary>
			/// The remaining members return an empty history, a sequence that never fires and
			/// completed tasks, so the recorder only collects registrations.
			/// </summary>
			public ImmutableList<NavigationRequest> History => ImmutableList<NavigationRequest>.Empty;
			public IObservable<NavigationNotification> ObserveNavigation() => System.Reactive.Linq.Observable.Never<NavigationNotification>();
			public void Register(Type viewModel, Type page) => Pages.Add((viewModel, page));
			public Task NavigateToAsync(CancellationToken ct, NavigationRequest request, NavigationOptions options = null) => Task.CompletedTask;
			public Task GoBackAsync(CancellationToken ct) => Task.CompletedTask;
			public Task RemovePreviousAsync(CancellationToken ct) => Task.CompletedTask;
		}

		private static List<(Type ViewModel, Type Page)> RegisteredPages()
		{
			// A new recorder on each call, so registrations from earlier calls do not build up in
			// the list.
			var navigation = new RecordingNavigation();
			Umbrella.Modules.Navigation.FrameNavigationModuleConfiguration.Initialize();
			Umbrella.Modules.Navigation.FrameNavigationModule.RegisterPages(navigation);
			return navigation.Pages;
		}

		/// <summary>
		/// The commands bound in an element tree: buttons' commands (a converter's proxy stands for the active command it runs)
		/// and active commands, and lists' attached active commands; also value presenters' data sources, for pages whose only
		/// command lies in a presenter's template.
		/// </summary>
		private static IEnumerable<object> BoundCommands(object root) => Bound(root).Where(c => c != null);

		/// <summary>
		/// Depth-first walk over an explicit stack; it yields candidates that may be null, which
		/// BoundCommands filters out. The seen set stops an element from being visited twice when
		/// it is reached both as logical content and as a visual child.
		/// </summary>
		private static IEnumerable<object> Bound(object root)
		{
			var seen = new HashSet<object>();
			var pending = new Stack<object>(new[] { root });
			while (pending.Count > 0)
			{
				var element = pending.Pop();
				if (element == null || !seen.Add(element))
				{
					continue;
				}
				if (element is Umbrella.View.Controls.ActiveButton active)
				{
					yield return active.ActiveCommand;
				}
				if (element is Windows.UI.Xaml.Controls.Primitives.ButtonBase button)
				{
					yield return button.Command is velneNex.Umbrella.Presentation.ActiveCommands.ActiveCommandProxy proxy
						? typeof(velneNex.Umbrella.Presentation.ActiveCommands.ActiveCommandProxy).GetField("_activeCommand", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(proxy)
						: button.Command;
				}
				if (element is Umbrella.View.Controls.AsyncValuePresenter presenter)
				{
					yield return presenter.DataSource;
				}
				if (element is DependencyObject d)
				{
					// Attached commands are read from every dependency object; most of them yield
					// null.
					yield return Umbrella.View.Extensions.ActiveButtonBaseBehavior.GetCommand(d);
					yield return Umbrella.View.Extensions.ActiveListViewBaseBehavior.GetCommand(d);
					// Logical children, and the visual ones (what templates built).
					var children = element switch
					{
						Panel panel => panel.Children.Cast<object>(),
						ContentControl content => new[] { content.Content },
						Border border => new object[] { border.Child },
						UserControl user => new[] { user.Content },
						_ => Enumerable.Empty<object>(),
					};
					// Logical children are pushed first and visual children after, so the stack
					// visits the visual ones first; the seen set drops the overlap.
					foreach (var child in children.Concat(Enumerable.Range(0, Windows.UI.Xaml.Media.VisualTreeHelper.GetChildrenCount(d)).Select(i => Windows.UI.Xaml.Media.VisualTreeHelper.GetChild(d, i))))
					{
						pending.Push(child);
					}
				}
			}
		}

		[Fact]
		public void EveryRegisteredPageExistsAndIsAPage()
		{
			var pages = RegisteredPages();

			// Twenty registrations, one per InlineData row of the theory.
			Assert.Equal(20, pages.Count);
			Assert.All(pages, p => Assert.True(typeof(Page).IsAssignableFrom(p.Page), p.Page.FullName));
			// Each view model type is registered once, which the theory's Single lookup by name
			// relies on.
			Assert.Equal(pages.Count, pages.Select(p => p.ViewModel).Distinct().Count());
		}

		/// <summary>
		/// Polls at most 300 times at 10 ms, about 3 seconds, and returns without failing; the
		/// caller asserts afterwards.
		/// </summary>
		private static async Task Until(Func<bool> condition)
		{
			for (var i = 0; i < 300 && !condition(); i++)
			{
				await Task.Delay(10);
			}
		}

		/// <summary>
		/// Lazy, so lessons.json is read and parsed only on first use; comments in the JSON are
		/// skipped, and only the "lessons" array is kept.
		/// </summary>
		private static readonly Lazy<System.Text.Json.Nodes.JsonArray> _lessons = new Lazy<System.Text.Json.Nodes.JsonArray>(() => System.Text.Json.Nodes.JsonNode.Parse(
			System.IO.File.ReadAllText(System.IO.Path.Combine(AppContext.BaseDirectory, "LessonServerData", "lessons.json")),
			documentOptions: new System.Text.Json.JsonDocumentOptions { CommentHandling = System.Text.Json.JsonCommentHandling.Skip })["lessons"].AsArray());

		/// <summary>A lesson of the stand-in server's data, as the app reads it: the one holding an activity of the given type (else the first).</summary>
		private static LearnEnglish.Client.LessonData Lesson(string activityType)
		{
			// Matches on the quoted type anywhere in the Before or After JSON text; for example,
			// "readingActivity" picks the first lesson whose JSON contains "\"readingActivity\"".
			// If no lesson matches, the first lesson is used.
			var lesson = _lessons.Value.FirstOrDefault(l => l["Before"]?.ToJsonString().Contains($"\"{activityType}\"") == true || l["After"]?.ToJsonString().Contains($"\"{activityType}\"") == true) ?? _lessons.Value[0];
			// The "{server}" placeholder becomes a local address before the JSON is deserialized
			// as LessonData.
			return (LearnEnglish.Client.LessonData)Tests.App.AppFixture.Serializer.FromString(lesson.ToJsonString().Replace("{server}", "http://localhost/"), typeof(LearnEnglish.Client.LessonData));
		}

		/// <summary>What the app's navigation hands the view model's constructor (see NavigationControllerExtensions, the state picker, MainPageViewModel).</summary>
		private static object Argument(Type type, string activityType)
		{
			var values = new Tests.App.AppFixture();
			var lesson = Lesson(activityType);
			if (type == typeof(LearnEnglish.Client.LessonData)) return lesson;
			// First throws when the lesson holds no activity of that type, so rows whose view
			// model takes an activity need an activity type.
			if (type == typeof(LearnEnglish.Client.ActivityData)) return lesson.Before.Concat(lesson.After).First(a => a.Type == activityType);
			// Serializes the lesson and reads it back as LessonSummaryData, so the summary carries
			// the fields the two types share.
			if (type == typeof(LearnEnglish.Client.LessonSummaryData)) return Tests.App.AppFixture.Serializer.FromString(Tests.App.AppFixture.Serializer.ToString(lesson, typeof(LearnEnglish.Client.LessonData)), typeof(LearnEnglish.Client.LessonSummaryData));
			if (type == typeof(Feed<LearnEnglish.Business.Progress[]>)) return values.Value(new LearnEnglish.Business.Progress[0]);
			if (type == typeof(State<LearnEnglish.Presentation.VideoQuality>)) return values.StateFromValue(new LearnEnglish.Presentation.VideoQuality { Id = "highQuality", Key = "HD" });
			if (type == typeof(State<LearnEnglish.Client.ConfigurationType>)) return values.StateFromValue(LearnEnglish.Client.ConfigurationType.Production);
			// Any string parameter receives the lesson's level.
			if (type == typeof(string)) return lesson.Level;
			// Other parameters get a default value: zeroed value types, null for reference types.
			return type.IsValueType ? Activator.CreateInstance(type) : null;
		}

		/// <summary>The services the view models resolve, registered as the app's modules register them (the module hooks are left unset).</summary>
		private static void RegisterTheAppsServices(velneNex.Umbrella.Patterns.IoC.Container container)
		{
			// Calls the InitializePartial hooks directly, after the configuration classes set
			// them, so Before/After steps and the core phase do not run. finally clears every
			// hook, because they are static and shared across the collection.
			Umbrella.Modules.Serialization.SerializationModule.Initialize(container);
			try
			{
				Umbrella.Modules.Application.ApplicationModuleConfiguration.Initialize();
				Umbrella.Modules.Application.ApplicationModule.InitializePartial(container);
				Umbrella.Modules.Application.ApplicationViewModuleConfiguration.Initialize();
				Umbrella.Modules.Application.ApplicationViewModule.InitializePartial(container);
			}
			finally
			{
				Umbrella.Modules.Application.ApplicationModule.Before = Umbrella.Modules.Application.ApplicationModule.After = null;
				Umbrella.Modules.Application.ApplicationModule.InitializePartial = Umbrella.Modules.Application.ApplicationModule.StartPartial = null;
				Umbrella.Modules.Application.ApplicationViewModule.Before = Umbrella.Modules.Application.ApplicationViewModule.After = null;
				Umbrella.Modules.Application.ApplicationViewModule.InitializePartial = Umbrella.Modules.Application.ApplicationViewModule.StartPartial = null;
			}
		}

		[Theory]
		[InlineData("LandingPageViewModel", "NavigateToSignIn", null)]
		[InlineData("LoginPageViewModel", "Login", null)]
		[InlineData("ForgotPasswordPageViewModel", "ResetPassword", null)]
		[InlineData("MainPageViewModel", "NavigateToLibrary", null)]
		[InlineData("LessonPageViewModel", "Download", null)]
		[InlineData("FilteredLessonsPageViewModel", "Lessons", null)]
		[InlineData("LibraryPageViewModel", "ShowDownloaded", null)]
		[InlineData("VideoPageViewModel", "AnswerSurvey", null)]
		[InlineData("AudioPageViewModel", "HideWelcome", "audioActivity")]
		[InlineData("ReadingPageViewModel", "NextActivity", "readingActivity")]
		[InlineData("ReorderPageViewModel", "BackToLesson", "orderingActivity")]
		[InlineData("EvaluationMatrixPageViewModel", "NextQuestion", "evaluationMatrixActivity")]
		[InlineData("SingleAnswerPageViewModel", "HideFeedback", "multipleChoiceActivity")]
		[InlineData("AboutPageViewModel", "ShowPrivacyPolicy", null)]
		[InlineData("CreditsPageViewModel", "Credits", null)]
		[InlineData("ProfilePageViewModel", "Logout", null)]
		[InlineData("ResolutionPageViewModel", "SelectQuality", null)]
		[InlineData("ForceUpdatePageViewModel", null, null)]
		[InlineData("DiagnosticsPageViewModel", "PickEnvironment", null)]
		[InlineData("EnvironmentPageViewModel", "SelectEnvironment", null)]
		public async Task PageOpensWithItsViewModelAndBindsItsCommands(string viewModelName, string command, string activityType)
		{
			velneNex.Umbrella.Presentation.Light.ViewModelBaseConfiguration.RaiseViewEventsDefault = false;
			var container = new velneNex.Umbrella.Patterns.IoC.Container();
			container.Register<velneNex.Umbrella.Concurrency.ISchedulers>(new ImmediateSchedulers());
			// Each page is wrapped in a GenericView running on immediate schedulers.
			var factory = new ViewModelFactory(container, (element, vm) => new velneNex.Umbrella.Presentation.Light.GenericView(element, System.Reactive.Concurrency.Scheduler.Immediate, System.Reactive.Concurrency.Scheduler.Immediate, true));
			var frame = new Frame();
			var navigation = new Umbrella.Navigation.View.FrameNavigationController(frame, factory, System.Reactive.Concurrency.Scheduler.Immediate);
			container.Register<INavigationController>(navigation);
			RegisterTheAppsServices(container);
			Umbrella.Modules.Navigation.FrameNavigationModuleConfiguration.Initialize();
			// Pages are registered on the real controller, so navigating by view model type finds
			// its page.
			Umbrella.Modules.Navigation.FrameNavigationModule.RegisterPages(navigation);
			// Looks the view model up by its short type name; the registration test shows the
			// names map to unique types.
			var viewModelType = RegisteredPages().Single(p => p.ViewModel.Name == viewModelName).ViewModel;
			// Uses the first constructor only; each of its parameters gets a value from Argument
			// for this row's activity type.
			var viewModel = (velneNex.Umbrella.Presentation.Light.ViewModelBase)Activator.CreateInstance(viewModelType, viewModelType.GetConstructors()[0].GetParameters().Select(p => Argument(p.ParameterType, activityType)).ToArray());

			// The request returns the view model built above, so the page receives this exact
			// instance.
			await navigation.NavigateToAsync(CancellationToken.None, new NavigationRequest(viewModelType, ct => Task.FromResult(viewModel)));
			var page = (Page)frame.Content;
			// Bindings can settle after navigation returns, so this waits for them. A null
			// command, as in the ForceUpdate row, checks only the DataContext.
			await Until(() => page.DataContext == viewModel && (command == null || BoundCommands(page).Contains(viewModel[command])));

			Assert.Same(viewModel, page.DataContext);
			if (command != null)
			{
				// The view model's indexer reads the command property by name; Contains compares
				// it with every command found in the tree.
				Assert.Contains(viewModel[command], BoundCommands(page));
			}
		}
	}
}
