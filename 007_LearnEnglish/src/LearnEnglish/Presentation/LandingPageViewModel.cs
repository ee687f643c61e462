/*
 * Backs the landing page: it resolves its services into delegate fields, then binds three feeds,
 * the app version, a sign-in navigation command and a logo-tap command. Env, PrivacyPolicyUri and
 * TermsOfServiceUri all derive their values from the diagnostics service's environment, so they
 * track the active configuration. On load it asks the location service to pick an endpoint from
 * the country.
 */
using System;
using System.Reactive;
using System.Threading;
using System.Threading.Tasks;
using Umbrella.Navigation.Presentation;
using velneNex.Umbrella.Presentation.Light;
using velneNex.Umbrella.Concurrency;
using velneNex.Umbrella.Patterns.Feeds;
using Umbrella.Reactive;
using Umbrella.Collections.Light;
using Umbrella.AsyncValue.Presentation;
using Umbrella.Activities.Presentation;
using Umbrella.View;
using Umbrella.View.MessageDialog;
using Umbrella.Environment.ApplicationOrientation;
using Umbrella.Environment.Environment;

namespace LearnEnglish.Presentation
{
	[Umbrella.Feeds.GeneratedFeedsAttribute]
	[Windows.UI.Xaml.Data.BindableAttribute]
	public  partial class LandingPageViewModel : ViewModelBase
	{
		/// <summary>
		/// With 5, taps one to four only count and the fifth one triggers the report.
		/// </summary>
		private const int ImageTapCountThreshold = 5;

		/// <summary>
		/// Kept per view-model instance; it returns to zero each time the threshold is reached.
		/// </summary>
		private int _imageTapCount;

		/// <summary>
		/// Filled by Resolve in the constructor; each use calls the delegate to get the service.
		/// </summary>
		private Func<LearnEnglish.Business.IDiagnosticsService> _diagnosticsService;

		private Func<LearnEnglish.Business.ILocationService> _locationService;

		private Func<IEnvironmentService> _environmentService;

		private Func<LearnEnglish.Business.IReportService> _reportService;

		private Func<IMessageDialogService> _messageDialogService;

		/// <summary>
		/// Production and Qa map to "(G)", ProductionChina and QaChina map to "(C)", and any other
		/// configuration maps to an empty label.
		/// </summary>
		private Feed<string> Env { get; } = GetFeed<string>(that 
			=>
				that
					._diagnosticsService()
					.Environment
					.Get
					.Select(e 
						=>
							(e == LearnEnglish.Client.ConfigurationType.Production || e == LearnEnglish.Client.ConfigurationType.Qa) ? "(G)" :
							(e == LearnEnglish.Client.ConfigurationType.ProductionChina || e == LearnEnglish.Client.ConfigurationType.QaChina) ? "(C)" : 
							string.Empty
					)
		);

		private Feed<string> PrivacyPolicyUri { get; } = GetFeed<string>(that => that
			.FeedFromAsync<LearnEnglish.Client.ConfigurationType, string>(async (ct, env) =>
			{
				var domain = "https://portal.example/";
				if (env == LearnEnglish.Client.ConfigurationType.ProductionChina || env == LearnEnglish.Client.ConfigurationType.QaChina)
				{
					domain = "http://portal-cn.example/";
				}
				return domain+"#/privacy-policy";
			})
			.With(that._diagnosticsService().Environment.Get)
		);

		/// <summary>
		/// Same domain choice as PrivacyPolicyUri; only the route fragment differs.
		/// </summary>
		private Feed<string> TermsOfServiceUri { get; } = GetFeed<string>(that => that
			.FeedFromAsync<LearnEnglish.Client.ConfigurationType, string>(async (ct, env) =>
			{
				var domain = "https://portal.example/";
				if (env == LearnEnglish.Client.ConfigurationType.ProductionChina || env == LearnEnglish.Client.ConfigurationType.QaChina)
				{
					domain = "http://portal-cn.example/";
				}
				return domain+"#/terms-and-conditions";
			})
			.With(that._diagnosticsService().Environment.Get)
		);

		public LandingPageViewModel()
		{
			// The feeds and commands call the resolved delegates, so these fields must be set by
			// Services before any of them are evaluated.
			this.Build(b => b
				.Services(sb => sb
					.Resolve(out _diagnosticsService)
					.Resolve(out _locationService)
					.Resolve(out _environmentService)
					.Resolve(out _reportService)
					.Resolve(out _messageDialogService)
				)
				.Properties(pb => pb
					.Attach(PrivacyPolicyUri)
					.Attach(TermsOfServiceUri)
					.Attach(Env)
					.Attach("AppVersion", () => _environmentService().AppVersionWithBuildNumber)
					.AttachNavigationCommand("NavigateToSignIn", (ct, nav) => nav
						.NavigateToAsync(ct, () => new LoginPageViewModel())
					)
					.AttachUserCommand(nameof(IncrementImageTapCount), IncrementImageTapCount)
				)
				.Loaded(Loaded)
			);


			Initialize();
		}

		private  async Task Loaded(CancellationToken ct)
		{
			// Passes the load token through so leaving the page can cancel endpoint selection.
			await _locationService().SelectEndpointFromCountry.Execute(ct);
		}

		/// <summary>
		/// Every fifth tap on the logo starts the count again and sends the network report.
		/// </summary>
		private async Task IncrementImageTapCount(CancellationToken ct)
		{
			// Pre-increment makes the fifth tap compare 5 >= 5.
			if (++_imageTapCount >= ImageTapCountThreshold)
			{
				// Reset happens before the await, so taps during the send count toward the next
				// cycle, and a failed send still leaves the count at zero.
				_imageTapCount = 0;
				await _reportService().SendNetworkReport.Execute(ct);
			}
		}
	}
}
