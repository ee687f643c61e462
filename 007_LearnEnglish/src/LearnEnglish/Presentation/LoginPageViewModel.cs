/*
 * The login page's view model. It exposes email and password states and a Login intent that runs
 * the authentication service's Authenticate command with the captured credentials. A successful
 * login navigates to MainPageViewModel through NavigateToAndClearAsync. Every failure goes through
 * HandleLoginException, which picks a localized title and message by exception type or server
 * error code, logs analytics events, and offers to send a report when the error is reportable and
 * the report service allows it. When the view model is built with a launch URI, the first load
 * tries deep-link authentication while IsAutoLogin is true.
 */
using System;
using System.Reactive;
using System.Threading.Tasks;
using LearnEnglish.Business;
using LearnEnglish.Client;
using velneNex.Umbrella.Presentation;
using Umbrella.Navigation.Presentation;
using velneNex.Umbrella.Presentation.Light;
using velneNex.Umbrella.Patterns.Feeds;
using velneNex.Umbrella.Patterns.Feeds.Building;
using Uno.Extensions;
using System.Threading;
using Umbrella.Analytics.GoogleAnalytics;
using Umbrella.View.MessageDialog;
using Umbrella.Web;
using velneNex.Umbrella.Web;
using Uno;
using Umbrella.Web.Browser;
using Windows.UI.Xaml.Data;
namespace LearnEnglish.Presentation
{
	[Bindable]
	public partial class LoginPageViewModel : ViewModelBase
	{
		/// <summary>
		/// This is the optional deep-link URI. When it is null, Loaded does nothing and the page
		/// waits for a manual login.
		/// </summary>
		private readonly Uri _launchUri;
		/// <summary>
		/// Services are held as factories that Resolve fills in during the constructor's Build
		/// call, so each use invokes the delegate to get the instance.
		/// </summary>
		private Func<IAuthenticationService> _authenticationService;
		private Func<INavigationController> _navigationController;
		private Func<IMessageDialogService> _messageDialogService;
		private Func<IGoogleAnalyticsService> _googleAnalyticsService;
		private Func<IReportService> _reportService;
		private Func<IBrowserService> _browser;

		public LoginPageViewModel(Uri uri = null)
		{
			_launchUri = uri;

			// The Login intent, OnLoginSuccess, Loaded and HandleLoginException all call the
			// service factories, which are only assigned once this Build chain runs.
			Build(b =>
			    b.Services(sb => sb
                        .Resolve(out _authenticationService)
                        .Resolve(out _navigationController)
                        .Resolve(out _messageDialogService)
                        .Resolve(out _googleAnalyticsService)
                        .Resolve(out _reportService)
                        .Resolve(out _browser)
                     )
                     .Properties(pb => pb
                        .Attach(Email)
                        .Attach(Password)
						.Attach(IsAutoLogin, () => false)
                        .AttachNavigationCommand("NavigateToForgotPassword", (ct, nav) => nav.NavigateToAsync<ForgotPasswordPageViewModel>(ct, () => new ForgotPasswordPageViewModel()))
                     )
                     .ActiveCommands(ab => ab.Attach(Login, OnLoginSuccess, HandleLoginException))
				     .Loaded(Loaded));

			Initialize();
		}

		private IDynamicProperty<bool> IsAutoLogin => this.GetProperty<bool>("IsAutoLogin");

		private async Task Loaded(CancellationToken ct, bool firstLaunch)
		{
			// Only a first launch that has a URI tries deep-link authentication; later loads of
			// the page skip this block.
			if (firstLaunch && _launchUri != null)
			{
				try
				{
					IsAutoLogin.Value.OnNext(true);
					// A null token leaves the user on the login page and shows no dialog.
					var token = await _authenticationService().AuthenticateFromDeeplink.Execute(ct, _launchUri);
					if (token != null)
					{
						await _navigationController().NavigateToAndClearAsync(ct, () => new MainPageViewModel());
					}
				}
				catch (Exception e)
				{
					// Deep-link failures get the same dialogs, analytics and report offer as a
					// manual login.
					await HandleLoginException(ct, e);
				}
				finally
				{
					// The flag is reset in finally so it also drops after an exception.
					IsAutoLogin.Value.OnNext(false);
				}
			}
		}

		private async Task HandleLoginException(CancellationToken ct, Exception ex)
		{
			var title = string.Empty;
			var body = string.Empty;
			// shouldReport stays false for no-network, invalid access code and invalid credential
			// errors; it is set for timeouts, server_error, unknown codes and unrecognized
			// exceptions.
			var shouldReport = false;

			if (ex is NoNetworkException)
			{
				title = this.Resources().GetString(null, "Login_NoNetwork_Title");
				body = this.Resources().GetString(null, "Login_NoNetwork_Message");
			}
			else if (ex is TimeoutException)
			{
				title = this.Resources().GetString(null, "Login_TimeoutException_Title");
				body = this.Resources().GetString(null, "Login_TimeoutException_Message");
				shouldReport = true;
			}
			else if (ex is LearnEnglishServerErrorException serverErrorException && serverErrorException.Error != null)
			{
				// For example, the code "too_many_devices" gets its own dialog whose OK command
				// takes a help resource label; choosing OK opens the support page in the browser.
				if ("too_many_devices".Equals(serverErrorException.Error?.Error))
				{
					title = this.Resources().GetString(null, "Login_TooManyDevices_Title");
					body = this.Resources().GetString(null, "Login_TooManyDevices_Message");

					_googleAnalyticsService().LogEvent("Authentication", "Too Many Devices");

					var result = await _messageDialogService().ShowMessage(ct, mb => mb.Title(title)
																					   .Content(body)
																					   .OkCommand()
																					   .CommandResource(MessageDialogResult.OK, "Login_TooManyDevices_Help"));
					if (result == MessageDialogResult.OK)
					{
						await _browser().NavigateToAsync(ct, new Uri("https://www.publisher.example/support/"));
					}

					// The early return keeps the shared dialog below from being shown a second
					// time.
					return;
				}
				else if ("invalid_accesscode".Equals(serverErrorException.Error?.Error))
				{
					title = this.Resources().GetString(null, "Login_InvalidAccesscode_Title");
					body = this.Resources().GetString(null, "Login_InvalidAccesscode_Message");
					_googleAnalyticsService().LogEvent("Authentication", "Invalid Access Code");
				}
				else if ("invalid_grant".Equals(serverErrorException.Error?.Error))
				{
					title = this.Resources().GetString(null, "Login_InvalidCredential_Title");
					body = this.Resources().GetString(null, "Login_InvalidCredential_Message");
					_googleAnalyticsService().LogEvent("Authentication", "Invalid Credentials");
				}
				else if ("server_error".Equals(serverErrorException.Error?.Error))
				{
					title = this.Resources().GetString(null, "Login_BelvatroApiIssue_Title");
					body = this.Resources().GetString(null, "Login_BelvatroApiIssue_Message");
					_googleAnalyticsService().LogEvent("Authentication", "SignIn Failed", serverErrorException?.Error.Error + " - " + serverErrorException?.Error.Message);
					shouldReport = true;
				}
				else
				{
					title = this.Resources().GetString(null, "Login_GeneralError_Title");
					body = this.Resources().GetString(null, "Login_GeneralError_Message");
					_googleAnalyticsService().LogEvent("Authentication", "SignIn Failed", serverErrorException?.Error.Error + " - " + serverErrorException?.Error.Message);
					shouldReport = true;
				}
			}
			else
			{
				title = this.Resources().GetString(null, "Login_GeneralError_Title");
				body = this.Resources().GetString(null, "Login_GeneralError_Message");
				_googleAnalyticsService().LogEvent("Authentication", "SignIn Failed", ex?.Message + " - " + ex?.InnerException?.Message);
				shouldReport = true;
			}

			// CanSendReport is awaited for every error, even when shouldReport is false.
			var canSendReport = await _reportService().CanSendReport.ToTask(ct);
			// For example, a TimeoutException with reporting available shows a dialog whose OK
			// sends the exception through SendReport, while invalid_grant shows a plain OK dialog.
			if (shouldReport && canSendReport)
			{
				var result = await _messageDialogService().ShowMessage(ct, mb => mb.Title(title)
																				   .Content(body)
																				   .OkCommand()
																				   .CommandResource(MessageDialogResult.OK, "ErrorMessage_SendReport", true));
				if (result == MessageDialogResult.OK)
				{
					await _reportService().SendReport.Execute(ct, ex);
				}
			}
			else
			{
				await _messageDialogService().ShowMessage(ct, mb => mb.Title(title)
																	  .Content(body)
																	  .OkCommand());
			}
		}

		private async Task OnLoginSuccess(CancellationToken ct, Option<AuthData> value)
		{
			// The AuthData value is not inspected; reaching this handler alone counts as a
			// successful login.
			await _navigationController().NavigateToAndClearAsync(ct, () => new MainPageViewModel());
		}

		private State<string> Email { get; } = GetState(that => that.StateFromValue(string.Empty));

		private State<string> Password { get; } = GetState(that => that.StateFromValue(string.Empty));

		private Intent<AuthData> Login { get; } = GetIntent(that => that._authenticationService().Authenticate
															.Capture(that.Email.Get.Where(e => e.HasValueTrimmed()).Select(e => e.Trim()))
															.Capture(that.Password.Get.Where(e => e.HasValue())));
	}
}
