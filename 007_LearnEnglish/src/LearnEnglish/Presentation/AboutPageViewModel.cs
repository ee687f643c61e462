/*
 * View model for an about page that resolves environment, diagnostics, navigation and browser
 * services as factory delegates in its constructor. It exposes an app version property, an
 * environment marker feed and three commands. The marker and the two document links read the same
 * diagnostics configuration feed, and China configurations switch both. The feed and intents call
 * the service delegates when they run, so they rely on Build having filled those fields.
 */
using System;
using System.Reactive.Linq;
using LearnEnglish.Business;
using velneNex.Umbrella.Presentation.Light;
using velneNex.Umbrella.Patterns.Feeds;
using Windows.UI.Xaml.Data;
using Umbrella.Environment.Environment;
using Umbrella.Feeds;
using System.Reactive;
using Umbrella.Navigation.Presentation;
using LearnEnglish.Client;
using Umbrella.Web.Browser;

namespace LearnEnglish.Presentation
{
	[GeneratedFeeds]
	[Bindable]
	public partial class AboutPageViewModel : ViewModelBase
	{
		/// <summary>
		/// Filled by Resolve in the constructor and invoked at each use.
		/// </summary>
		Func<IEnvironmentService> _environmentService;
		Func<IDiagnosticsService> _diagnosticsService;
		Func<IBrowserService> _browser;
		Func<INavigationController> _navigationController;

		Feed<string> Env { get; } = GetFeed(that => that._diagnosticsService().Environment.Get.Select(e =>
		{
			// ProductionChina and QaChina give "(C)", Production and Qa give "(G)", and any other
			// configuration gives an empty string.
			switch (e)
			{
				case ConfigurationType.ProductionChina:
				case ConfigurationType.QaChina:
					return "(C)";
				case ConfigurationType.Production:
				case ConfigurationType.Qa:
					return "(G)";
			}
			return string.Empty;
		}));

		Intent<Unit> NavigateToCredits { get; } = GetIntent(that => that.IntentFromAsync(async ct =>
		{
			var nav = that._navigationController();
			await nav.NavigateToAsync(ct, () => new CreditsPageViewModel());
		}));

		/// <summary>
		/// Capture supplies env from the diagnostics environment feed, so the link follows the
		/// current configuration.
		/// </summary>
		Intent<Unit> ShowTermsOfService { get; } = GetIntent(that => that.IntentFromAsync<ConfigurationType, Unit>(async (ct, env) =>
		{
			string url = "https://portal.example/#/terms-and-conditions";
			// China configurations swap in the http China host, and all others keep the default
			// https address.
			if (env == ConfigurationType.ProductionChina || env == ConfigurationType.QaChina)
			{
				url = "http://portal-cn.example/#/terms-and-conditions";
			}
			await that._browser().NavigateToAsync(ct, new Uri(url), DesiredViewSize.Default, DesiredViewPosition.Default);
			return Unit.Default;
		}).Capture(that._diagnosticsService().Environment.Get));

		Intent<Unit> ShowPrivacyPolicy { get; } = GetIntent(that => that.IntentFromAsync<ConfigurationType, Unit>(async (ct, env) =>
		{
			string url = "https://portal.example/#/privacy-policy";
			if (env == ConfigurationType.ProductionChina || env == ConfigurationType.QaChina)
			{
				url = "http://portal-cn.example/#/privacy-policy";
			}
			await that._browser().NavigateToAsync(ct, new Uri(url), DesiredViewSize.Default, DesiredViewPosition.Default);
			return Unit.Default;
		}).Capture(that._diagnosticsService().Environment.Get));

		public AboutPageViewModel()
		{
			Build(vb => vb
				.Services(sb => sb
				.Resolve(out _environmentService)
				.Resolve(out _diagnosticsService)
				.Resolve(out _navigationController)
				.Resolve(out _browser))

				.Properties(pb => pb
					.Attach("AppVersion", () => _environmentService().AppVersionWithBuildNumber)
					.Attach(Env)
					)
				.ActiveCommands(ab => ab
					.Attach(ShowPrivacyPolicy)
					.Attach(ShowTermsOfService)
					.Attach(NavigateToCredits)
					)
			);

			// Called after Build, once the services are resolved and the property and commands are
			// attached.
			Initialize();
		}
	}
}
