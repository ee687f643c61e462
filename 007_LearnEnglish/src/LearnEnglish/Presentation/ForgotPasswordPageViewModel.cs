/*
 * A view model for a forgot-password page keeps the typed email in a state and exposes a reset
 * intent that passes it to the authentication service. The constructor resolves the services as
 * factories, attaches the email and the intent with its success and error callbacks, and then
 * starts the feed store. Success shows a dialog, navigates back and logs an analytics event; an
 * error shows a dialog and logs the same event.
 */
using System;
using System.Linq;
using System.Reactive;
using System.Reactive.Linq;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using LearnEnglish.Business;
using velneNex.Umbrella.Patterns.Feeds;
using velneNex.Umbrella.Presentation.Light;
using Umbrella.Feeds;
using Uno.Extensions;
using Uno.Validation;
using Windows.UI.Xaml.Data;
using Umbrella.Analytics.GoogleAnalytics;
using Umbrella.View.MessageDialog;

namespace LearnEnglish.Presentation
{
	[Bindable]
	[GeneratedFeeds]
	public partial class ForgotPasswordPageViewModel : ViewModelBase
	{
		/// <summary>
		/// Resolve in the constructor fills these delegates, so each use calls through the factory,
		/// as in _authenticationService().
		/// </summary>
		private Func<IAuthenticationService> _authenticationService;
		private Func<IMessageDialogService> _messageDialogService;
		private Func<Umbrella.Navigation.Presentation.INavigationController> _navigationController;
		private Func<IGoogleAnalyticsService> _googleAnalyticsService;

		public ForgotPasswordPageViewModel()
		{
			Build(b => b
				.Services(sb => sb
					.Resolve(out _authenticationService)
					.Resolve(out _messageDialogService)
					.Resolve(out _navigationController)
					.Resolve(out _googleAnalyticsService))
				.Properties(pb => pb
					.Attach(Email))
				.ActiveCommands(acb => acb
					.Attach(
						ResetPassword,
						async (ct, _) => await OnResetPasswordSuccess(ct),
						async (ct, ex) => await OnResetPasswordError(ct))));

			// The generated partial guards Initialize with an interlocked flag, so only the first
			// call initializes the feeds.
			Initialize();
		}
		
		private async Task OnResetPasswordSuccess(CancellationToken ct)
		{
			await _messageDialogService()
				.ShowMessage(
					ct,
					mb => mb
						.Title(this.Resources().GetString(null, "ForgotPassword_Success_Title"))
						.Content(this.Resources().GetString(null, "ForgotPassword_Success_Body"))
						.OkCommand(),
					MessageDialogResult.OK);

			// Navigation waits until the awaited dialog completes, so the message appears before
			// the page is left.
			await _navigationController().GoBackAsync(ct);
			
			_googleAnalyticsService().LogEvent("Authentication", "Forgot Password Request");
		}

		private async Task OnResetPasswordError(CancellationToken ct)
		{
			await _messageDialogService()
				.ShowMessage(
					ct,
					mb => mb
						.Title(this.Resources().GetString(null, "ForgotPassword_Error_Title"))
						.Content(this.Resources().GetString(null, "ForgotPassword_Error_Body"))
						.OkCommand(),
					MessageDialogResult.OK);

			_googleAnalyticsService().LogEvent("Authentication", "Forgot Password Request");
		}

		private State<string> Email { get; } = GetState(that => that.State<string>());

		private Intent<Unit> ResetPassword { get; } = GetIntent(that =>
			that._authenticationService()
				.ResetPassword
				.Capture(that.Email.Get.Where(e => e.HasValueTrimmed() && ValidationHelper.IsEmail(e))));
	}
}
