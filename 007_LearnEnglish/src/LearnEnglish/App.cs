/*
 * The application object sets up resources, theme, portrait orientation and the suspend handler
 * when it is built. When it is launched and the window has no content yet, it starts the shell
 * page with its view model. It then reads the data of the intent that launched the activity and
 * clears that intent. If there was data, it schedules a background task: a login link waits for
 * the first navigation, then opens the login page with the link and clears the history.
 */
using System;
using System.Reflection;
using Uno.UI;
using Uno.UI.DataBinding;
using Uno.UI.Helpers;
using Android.App;
using Android.Content;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Android.OS;
using Uno.Extensions;
using System.Reactive.Concurrency;
using System.Reactive.Linq;
using System.Reactive.Threading.Tasks;
using System.Threading;
using LearnEnglish.Services;
using LearnEnglish.Presentation;
using velneNex.Umbrella.Concurrency;
using LearnEnglish.Services.Extensions;
using System.Threading.Tasks;
using Umbrella.Navigation.Presentation;

namespace LearnEnglish
{
    public sealed class App : Windows.UI.Xaml.Application
    {
        public App()
        {
			Umbrella.Feeds.FeedsConfiguration.UseStaticBuildingOnly = true;

            this.InitializeComponent();
            this.Suspending += OnSuspending;

			global::Windows.Graphics.Display.DisplayInformation.AutoRotationPreferences = global::Windows.Graphics.Display.DisplayOrientations.Portrait;

            Uno.UI.FeatureConfiguration.Control.UseLegacyLazyApplyTemplate = true;            
        }

        protected override void OnLaunched(Windows.ApplicationModel.Activation.LaunchActivatedEventArgs e)
        {
			var version = Umbrella.Environment.Hardware.HardwareHelper.Version;

			ConfigureStatusBar();

			// Content is null only before the shell has started, so a later launch keeps the
			// existing shell and only handles the link.
			if (Windows.UI.Xaml.Window.Current.Content == null)
            {
                Umbrella.Modules.Application.ModulesInitializer.Initialize();
                Umbrella.Modules.Application.ApplicationInitializer.Start(typeof(LearnEnglish.Views.Shell), () => new LearnEnglish.Presentation.ShellViewModel(), e);
            }

			OnLaunchedPartial();
        }


		private void OnLaunchedPartial()
		{
			// The cast to MainActivity throws if the current context is another type.
			var activity = (Android.App.Activity)(MainActivity)Uno.UI.ContextHelper.Current;

			var data = activity.Intent?.Data;

			// With the intent cleared, a later launch finds no data and does not handle the same
			// link again.
			activity.Intent = null;

			if (data != null)
			{
				var uri = new Uri(data.ToString());

				// The task is scheduled rather than awaited, so OnLaunched returns without waiting
				// for the first navigation.
				Schedulers.Default.ScheduleTask(
					(ct, _) => TryAuthenticateFromDeeplink(ct, uri)
				);

			}
		}

        void ConfigureStatusBar()
        {
            var statusBar = global::Windows.UI.ViewManagement.StatusBar.GetForCurrentView();
        }

        void OnNavigationFailed(object sender, Windows.UI.Xaml.Navigation.NavigationFailedEventArgs e)
        {
            throw new Exception("Failed to load Page " + e.SourcePageType.FullName);
        }

        void OnSuspending(object sender, Windows.ApplicationModel.SuspendingEventArgs e)
        {
        }

		private async Task TryAuthenticateFromDeeplink(CancellationToken ct, Uri uri)
		{
			// Scheme and host are compared ignoring case; any other link is ignored.
			if (uri.Scheme.Equals("ngl-lewtt", StringComparison.OrdinalIgnoreCase))
			{
				if (uri.Host.Equals("login", StringComparison.OrdinalIgnoreCase))
				{
					var _navigationController = Umbrella.Modules.Application.ApplicationInitializer.Container.Resolve<Umbrella.Navigation.Presentation.INavigationController>();
					// The app's first navigation (the landing page when signed out, else the main page) clears the history too:
					// the login page comes after it, else it would clear the login page and cancel the link's sign-in.
					await _navigationController.ObserveNavigation().FirstAsync().ToTask(ct);
					await _navigationController.NavigateToAndClearAsync(ct, () => new LearnEnglish.Presentation.LoginPageViewModel(uri));
				}
			}
		}

		/// <summary>
		/// The constructor calls this before it subscribes to Suspending and sets orientation.
		/// </summary>
		private void InitializeComponent()
        {
            global::Windows.UI.Xaml.GenericStyles.Initialize();
            global::Windows.UI.Xaml.ResourceDictionary.DefaultResolver = GlobalStaticResources.FindResource;
            global::Windows.ApplicationModel.Resources.ResourceLoader.DefaultLanguage = "en-US";
            global::Windows.ApplicationModel.Resources.ResourceLoader.AddLookupAssembly(this.GetType().Assembly);
            global::Windows.ApplicationModel.Resources.ResourceLoader.AddLookupAssembly(Assembly.Load("Uno.UI, Version=255.255.255.255, Culture=neutral, PublicKeyToken=null"));
            GlobalStaticResources.Initialize();
            global::Uno.UI.DataBinding.BindableMetadata.Provider = new BindableMetadataProvider();
            global::Uno.Helpers.DrawableHelper.Drawables = typeof(global::LearnEnglish.Resource.Drawable);

            Uno.Extensions.ObjectExtensions.Apply(this, (c0) =>
            {
            c0.RequestedTheme = global::Windows.UI.Xaml.ApplicationTheme.Light;
            });
        }

        private void InitializeXamlOwner()
        {
        }
    }
}
