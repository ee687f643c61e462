/*
 * Keeps the signed-in user's token in a persisted state and exposes it as feeds, with intents to
 * sign in from a form or a link, sign out, reset a password and refresh the token. The two sign-in
 * intents and Logout are bound to the state's Set in the constructor, so the token they return, or
 * null from Logout, becomes the stored sign-in. The constructor also starts two scheduled loops.
 * One waits until shortly before the token expires and then refreshes it, forcing a logout on
 * unexpected errors. The other refreshes after each unauthorized response. Both loops go through
 * Refresh, which a semaphore serializes, and app suspension cancels the first loop while resuming
 * starts it again.
 */
using Uno;
using Microsoft.Extensions.Logging;
using System;
using System.Linq;
using System.Threading.Tasks;
using LearnEnglish.Client;
using Umbrella.Feeds;
using velneNex.Umbrella.Patterns.Feeds;
using System.Reactive.Linq;
using System.Reactive;
using System.Threading;
using Umbrella.Patterns.Feeds;
using velneNex.Umbrella.Patterns.Persistence;
using System.Net;
using Uno.UI;
using velneNex.Umbrella.Extensions;
using velneNex.Umbrella.Concurrency;
using System.Reactive.Threading.Tasks;
using LearnEnglish.Resources.Localization;
using Umbrella.View.MessageDialog;
using Umbrella.Notifications.Local;
using System.Reactive.Concurrency;
using System.Reactive.Disposables;
using Umbrella.Social.Review;
using System.Runtime.CompilerServices;
using Windows.ApplicationModel;
using velneNex.Umbrella.Web;
using Umbrella.Extensions;
using System.Globalization;
using Windows.UI.Xaml;
using Uno.Extensions;
using Uno.Logging;

namespace LearnEnglish.Business
{
	[GeneratedFeeds]
	public partial class AuthenticationService : IAuthenticationService
	{
		private const string FirstExpirationNotification = "Exp30Days";
		private const string SecondExpirationNotification = "Exp5Days";

		/// <summary>
		/// Assigning a new Disposable to a SerialDisposable disposes the previous one, so resuming
		/// replaces the running auto-refresh loop instead of adding a second one, and setting
		/// Disposable.Empty cancels it.
		/// </summary>
		private readonly SerialDisposable _autoRefresh = new SerialDisposable();
		private readonly CompositeDisposable _subscriptions = new CompositeDisposable();

		/// <summary>
		/// Each dependency is held as a factory and invoked at the point of use rather than kept as
		/// an instance.
		/// </summary>
		private readonly Func<IPersistenceService> _persistenceService;
		private readonly Func<IUserEndpoint> _authenticationEndpoint;
		private readonly Func<ILocalNotificationsService> _localNotificationsService;
		private readonly Func<IResourcesService> _resourcesService;

		private readonly Func<Umbrella.Environment.Environment.IEnvironmentService> _environmentService;
		private readonly Func<IMessageDialogService> _messageDialogService;
		private readonly Func<Umbrella.Analytics.GoogleAnalytics.IGoogleAnalyticsService> _analyticsService;
		private readonly Func<IReviewService> _reviewService;
		private readonly Func<velneNex.Umbrella.Web.Cache.ICacheService> _cacheService;
		private readonly Func<Umbrella.Environment.ApplicationState.IApplicationStateService> _applicationStateService;
		private readonly Func<IDiagnosticsService> _diagnosticsService;

		private readonly Func<IObservableDataPersister<AuthData>> _authenticationDataPersister;
		/// <summary>
		/// Handle to the scheduled ProcessUnauthorizedResponses loop; disposing it in InnerDispose
		/// stops that loop.
		/// </summary>
		private readonly IDisposable _unauthorizedResponse;
		/// <summary>
		/// Supplies both Now and Delay for the auto-refresh timing, and defaults to
		/// Schedulers.Default when none is passed.
		/// </summary>
		private readonly IScheduler _scheduler;
		/// <summary>
		/// Static, so one generator is shared by every instance of this service, including its
		/// transient state and its disposal.
		/// </summary>
		private static readonly TransientGenerator _transientGenerator = new TransientGenerator();
		private readonly IObservable<Unit> _unauthorizedResponseObservable;

		/// <summary>
		/// Raw state of the token
		/// </summary>
		private State<AuthData> PersistedAuthenticationData { get; } = GetState(that => that.StateFromDataPersister(that._authenticationDataPersister.Invoke()));

		/// <summary>
		/// The generator's value is discarded by the Select; it is combined in only so that its
		/// changes reach this feed alongside the auth data.
		/// </summary>
		public Feed<AuthData> AuthenticationData { get; } = GetFeed((that) =>
			(that.RawAuthenticationData, that.TransientGenerator)
				.Combine()
				.Select((auth, transient) => auth)
				);

		/// <summary>
		/// Null values, such as the one stored by Logout, are filtered out, so this feed carries
		/// signed-in data only.
		/// </summary>
		private Feed<AuthData> RawAuthenticationData { get; } = GetFeed(
			that => that.PersistedAuthenticationData
				.Get
				.Where(authenticationData => authenticationData != null)
		);

		/// <summary>
		/// If the endpoint throws, the after-login steps and the analytics event are skipped and
		/// nothing is stored, because the returned token is what the constructor's binding
		/// persists.
		/// </summary>
		public Intent<(string username, string password), AuthData> Authenticate { get; } = GetIntent((that) =>
			that.IntentFromAsync<(string username, string password), AuthData>(async (ct, input) =>
			{
				var deviceId = await that._environmentService.Invoke().GetDeviceIdentifier(ct);
				var token = await that._authenticationEndpoint.Invoke().Authenticate.Execute(ct, (deviceId, input.username, input.password));
				await that.AfterLoginActions(ct, token);
				that._analyticsService.Invoke().LogEvent("Authentication", "SignIn Successful", "Form");
				return token;
			})
		);

		public Intent<Uri, AuthData> AuthenticateFromDeeplink { get; } = GetIntent((that) =>
			that.IntentFromAsync<Uri, AuthData>(async (ct, uri) =>
			{
				var queryParameters = uri.ParseQueryString();
				// A missing parameter becomes empty, and the check below then returns the sign-in that
				// is kept (null when signed out) without any network call.
				var linkToken = queryParameters.ContainsKey("auth_token") ? queryParameters["auth_token"] : string.Empty;
				string environmentKey = queryParameters.ContainsKey("environment") ? queryParameters["environment"] : string.Empty;
				if (string.IsNullOrWhiteSpace(linkToken) || string.IsNullOrWhiteSpace(environmentKey))
				{
					return (await that.PersistedAuthenticationData.GetValue(ct)).SomeOrDefault();
				}
				// The environment is switched before the endpoint call so the link's token goes to
				// the environment the link names; an unknown environment URL throws here, before
				// any sign-in happens.
				await that._diagnosticsService.Invoke().Environment.Set.Execute(ct, that.UrlToConfigurationType(environmentKey));
				await that._diagnosticsService.Invoke().IsEnvironmentSet.Set.Execute(ct, true);
				var deviceId = await that._environmentService.Invoke().GetDeviceIdentifier(ct);
				var token = await that._authenticationEndpoint.Invoke().AuthenticateFromDeeplink.Execute(ct, (deviceId, linkToken));
				await that.AfterLoginActions(ct, token);
				that._analyticsService.Invoke().LogEvent("Authentication", "SignIn Successful", "Link");
				return token;
			})
		);

		/// <summary>
		/// The endpoint is not called; the returned null is what the binding stores as the
		/// signed-out state. The six dimensions removed here are the ones the auto-refresh loop
		/// sets.
		/// </summary>
		public Intent<AuthData> Logout { get; } = GetIntent((that) =>
			that.IntentFromAsync<AuthData>(async ct =>
			{
				await that.CancelExpirationNotifications(ct);
				await that._cacheService.Invoke().ClearAsync().ToTask(ct);
				that._analyticsService.Invoke().RemoveGlobalDimension(UserTypeDimension.Location);
				that._analyticsService.Invoke().RemoveGlobalDimension(UserTypeDimension.LocationCity);
				that._analyticsService.Invoke().RemoveGlobalDimension(UserTypeDimension.LocationCountry);
				that._analyticsService.Invoke().RemoveGlobalDimension(UserTypeDimension.LocationRegion);
				that._analyticsService.Invoke().RemoveGlobalDimension(UserTypeDimension.UserType);
				that._analyticsService.Invoke().RemoveGlobalDimension(UserTypeDimension.Environment);
				return null;
			})
		);

		/// <summary>
		/// Exposes the endpoint's intent directly, with no local state change.
		/// </summary>
		public Intent<string, Unit> ResetPassword { get; } = GetIntent((that) => that._authenticationEndpoint.Invoke().ResetPassword);

		/// <summary>
		/// A count of one serializes Refresh between the auto-refresh loop and the
		/// unauthorized-response loop. A second caller waits, then reads the token the first caller
		/// just saved, and the expiry check usually skips another endpoint call.
		/// </summary>
		private SemaphoreSlim _semaphore = new SemaphoreSlim(1);
		public Intent<Unit> Refresh { get; } = GetIntent((that) =>
			that.IntentFromAsync(async ct =>
			{
				await that._semaphore.WaitAsync(ct);
				try
				{
					var tokenData = await that.GetAuth(ct);
					// Refreshes only inside the window before expiry. For example, if
					// MinutesBeforeTokenExpire were 5 and the token expired at 12:00, a call at
					// 11:50 would return without refreshing and a call at 11:56 would refresh.
					if (tokenData.ExpireDate.AddMinutes(ClientConstants.MinutesBeforeTokenExpire * -1) < DateTimeOffset.UtcNow)
					{
						var newAccessToken = await that._authenticationEndpoint.Invoke().AuthenticationRefresh.Execute(ct, tokenData);
						await that.PersistedAuthenticationData.Set.Execute(ct, newAccessToken);
					}
					return Unit.Default;
				}
				catch (Exception ex)
				{
					// Rethrown so the auto-refresh loop can choose between retrying and forcing a
					// logout by the exception type.
					that.Log().ErrorIfEnabled(() => $"Exception while trying to refresh auth token: {ex.Message}", ex);
					throw;
				}
				finally
				{
					// Released in finally so a failed or cancelled refresh cannot block later
					// ones; a WaitAsync cancelled before entry never reaches this try, so nothing
					// is released that was not taken.
					that._semaphore.Release();
				}
			})
		);

		public AuthenticationService(
			Func<IPersistenceService> persistenceService,
			Func<IUserEndpoint> authenticationEndpoint,
			Func<ILocalNotificationsService> localNotificationsService,
			Func<IResourcesService> resourcesService,
			Func<Umbrella.Environment.Environment.IEnvironmentService> environmentService,
			Func<IMessageDialogService> messageDialogService,
			Func<Umbrella.Analytics.GoogleAnalytics.IGoogleAnalyticsService> analyticsService,
			Func<IReviewService> reviewService,
			Func<velneNex.Umbrella.Web.Cache.ICacheService> cacheService,
			Func<Umbrella.Environment.ApplicationState.IApplicationStateService> applicationStateService,
			Func<IDiagnosticsService> diagnosticsService,
			Func<IObservableDataPersister<AuthData>> authenticationDataPersister,
			IObservable<Unit> unauthorizedResponseObservable,
			IScheduler scheduler = null
		)
		{
			// Fields are assigned before Initialize, the bindings and the loops, since the feed
			// and intent lambdas read them through that.
			_persistenceService = persistenceService;
			_authenticationEndpoint = authenticationEndpoint;
			_localNotificationsService = localNotificationsService;
			_resourcesService = resourcesService;
			_environmentService = environmentService;
			_messageDialogService = messageDialogService;
			_analyticsService = analyticsService;
			_reviewService = reviewService;
			_cacheService = cacheService;
			_applicationStateService = applicationStateService;
			_diagnosticsService = diagnosticsService;
			_authenticationDataPersister = authenticationDataPersister;
			_unauthorizedResponseObservable = unauthorizedResponseObservable;
			_scheduler = scheduler ?? Schedulers.Default;

			Initialize();

			// Binds the state's Set to each intent so each intent's result becomes the stored
			// sign-in.
			PersistedAuthenticationData.Set
				.Bind(Authenticate);

			PersistedAuthenticationData.Set
				.Bind(AuthenticateFromDeeplink);

			PersistedAuthenticationData.Set
				.Bind(Logout);

			// Starts the loop that refreshes the token after unauthorized responses; it runs until
			// the returned handle is disposed.
			_unauthorizedResponse = _scheduler.Schedule(ProcessUnauthorizedResponses);

			// Requires Application.Current to exist when the service is constructed.
			Windows.UI.Xaml.Application.Current.Suspending += OnSuspending;
			Windows.UI.Xaml.Application.Current.Resuming += OnResuming;

			// The shared generator stays transient until the auto-refresh loop finds a token still
			// outside its refresh window, or hits a network or cancellation error.
			_transientGenerator.MakeTransient();

			_autoRefresh.Disposable = _scheduler.Schedule(AutoRefreshProcess);
		}

		/// <summary>
		/// Starts a new loop, which runs TrackApplicationLaunched and updates the analytics
		/// dimensions again before waiting.
		/// </summary>
		private void OnResuming(object sender, object e)
		{
			_autoRefresh.Disposable = _scheduler.Schedule(AutoRefreshProcess);
		}

		/// <summary>
		/// Disposing the current loop's handle cancels its token, ending the loop during its next
		/// wait.
		/// </summary>
		private void OnSuspending(object sender, SuspendingEventArgs e)
		{
			_autoRefresh.Disposable = Disposable.Empty;
		}

		/// <summary>
		/// Stream that never produces any value (unless it is forced) and generate events on authentication switch.
		/// </summary>
		private Feed<int> TransientGenerator => _transientGenerator.Feed;


		/// <summary>
		/// Get a AuthData
		/// </summary>
		private Task<AuthData> GetAuth(CancellationToken ct2) => PersistedAuthenticationData.Get.ToObservable(FeedAccessMode.ContinuousReadingFromNonVolatile).Trim().FirstAsync().ToTask(ct2);

		private async Task AutoRefreshProcess(CancellationToken ct)
		{
			await _reviewService.Invoke().TrackApplicationLaunched(ct);

			// Each pass reads the token, updates analytics dimensions, waits until the refresh
			// window, and refreshes. A token that changes during the wait restarts the pass with
			// the new value.
			while (!ct.IsCancellationRequested)
			{
				var auth = await GetAuth(ct);
				var currentEnv = await _diagnosticsService.Invoke().Environment.Get.ToTask(ct);

				// Location may be null, in which case the location dimensions get null values;
				// UserInfo itself is dereferenced directly.
				_analyticsService.Invoke().AddOrUpdateGlobalDimension(UserTypeDimension.LocationCity, auth.UserInfo.Location?.City);
				_analyticsService.Invoke().AddOrUpdateGlobalDimension(UserTypeDimension.LocationCountry, auth.UserInfo.Location?.Country);
				_analyticsService.Invoke().AddOrUpdateGlobalDimension(UserTypeDimension.LocationRegion, auth.UserInfo.Location?.Region);
				_analyticsService.Invoke().AddOrUpdateGlobalDimension(UserTypeDimension.UserType, UserTypeToAccountType(auth.UserInfo.UserType, auth.UserInfo.AccountDuration));
				_analyticsService.Invoke().AddOrUpdateGlobalDimension(UserTypeDimension.Location, auth.UserInfo.InstitutionId);
				_analyticsService.Invoke().AddOrUpdateGlobalDimension(UserTypeDimension.Environment, currentEnv.ToString());

				// Example: if MinutesBeforeTokenExpire were 5 and the token expired at 12:00, the
				// target is 11:55. At 11:00 the delay is 55 minutes, and at 11:58 it is negative,
				// so the refresh runs at once.
				var refreshDelay = (auth.ExpireDate.AddMinutes(ClientConstants.MinutesBeforeTokenExpire * -1) - _scheduler.Now);
				if (refreshDelay > TimeSpan.Zero)
				{
					_transientGenerator.StopTransient();
					await _scheduler.Delay(ct, refreshDelay);
					if (ct.IsCancellationRequested)
					{
						return;
					}
					else if (auth != await GetAuth(ct))
					{
						continue;
					}
				}
				try
				{
					// After a successful refresh the loop reads the newly stored token and
					// computes the next delay from its expiry.
					await Refresh.Execute(ct);
				}
				catch (NoNetworkException)
				{
					this.Log().WarnIfEnabled(() => "Unable to renew token in airplane mode. Retry in 5 sec.");
					// Don't force user to logout, we will retry when network is available
					_transientGenerator.StopTransient();
					// Cancellation during this wait throws out of the method, which ends the loop.
					await Task.Delay(5000, ct);
				}
				catch (TaskCanceledException)
				{
					this.Log().WarnIfEnabled(() => "Unable to renew token: Task cancelled. Retry in 5 sec.");
					// Don't force user to logout, we will retry when network is available
					_transientGenerator.StopTransient();
					await Task.Delay(5000, ct);
				}
				catch (Exception ex)
				{
					this.Log().WarnIfEnabled(() => "Unable to renew token: logout", ex);
					// Any other failure clears the stored sign-in through Logout, and the loop
					// then continues with another pass.
					await ForceLogout(ct, $"Unable to renew access token: {ex.Message}");
				}
			}
		}

		private async Task ForceLogout(CancellationToken ct, string reason)
		{
			// The reason is recorded before Logout runs.
			_analyticsService.Invoke().LogEvent("Authentication", "Force Logout", reason);
			await Logout.Execute(ct);
		}

		private async Task ProcessUnauthorizedResponses(CancellationToken ct)
		{
			// Errors are logged and swallowed so one failed refresh does not end the loop. The
			// one-second pause spaces out passes, and cancelling that wait ends the loop by its
			// exception.
			while (!ct.IsCancellationRequested)
			{
				try
				{
					await _unauthorizedResponseObservable.FirstAsync().ToTask(ct);
					await Refresh.Execute(ct);
				}
				catch (Exception ex)
				{
					this.Log().WarnIfEnabled(() => $"Error in ProcessUnauthorizedResponses() process.", ex);
				}

				await Task.Delay(1000, ct);
			}
		}

		private ConfigurationType UrlToConfigurationType(string url)
		{
			// Example: "https%3A%2F%2Fapi.learnenglish.example" decodes to an absolute URL whose
			// AbsoluteUri gains the trailing slash, so it matches Production. A value that is not
			// an absolute URL throws UriFormatException before the switch.
			var uri = new Uri(WebUtility.UrlDecode(url));
			switch (uri.AbsoluteUri)
			{
				case "https://dev-api.learnenglish.example/":
					return ConfigurationType.Development;

				case "https://dev-static-api.learnenglish.example/":
					return ConfigurationType.DevelopmentStatic;

				case "https://api.learnenglish.example/":
					return ConfigurationType.Production;

				case "https://api-cn.learnenglish.example/":
					return ConfigurationType.ProductionChina;

				case "https://qa-api.learnenglish.example/":
					return ConfigurationType.Qa;

				case "https://qa-api-cn.learnenglish.example/":
					return ConfigurationType.QaChina;

				case "https://staging-api.learnenglish.example/":
					return ConfigurationType.StagingAndEdition;

				default:
					throw new ArgumentOutOfRangeException($"URL {url} does not match any existing environment");
			}
		}

		/// <summary>
		/// Execute a code after login has been done.
		/// </summary>
		private async Task AfterLoginActions(CancellationToken ct, AuthData token)
		{
			// Reminders from an earlier sign-in are cancelled first, and new ones are scheduled
			// only when the account has an expiration date.
			try
			{
				await CancelExpirationNotifications(ct);

				if (token.UserInfo.ExpirationDate != null)
				{
					await RegisterExpirationNotifications(ct, token.UserInfo.ExpirationDate.Value);
				}
			}
			catch (UnauthorizedAccessException)
			{
				// User disables notification for app
				await _messageDialogService.Invoke().ShowMessage(ct, mb => mb
					.Title(_resourcesService.Invoke().Get("Notifications_Disabled_Title"))
					.Content(_resourcesService.Invoke().Get("Notifications_Disabled_Message"))
					.OkCommand());
			}

			// Runs after the dialog closes as well, so the current user is recorded unless an
			// exception other than UnauthorizedAccessException escapes.
			await _persistenceService.Invoke().SetCurrentUser.Execute(ct, token.UserInfo.Email);
		}

		private string UserTypeToAccountType(string userType, int? accountDuration)
		{
			// Matching ignores case. Any user type other than demo or student, including null,
			// falls through to "Instructor".
			if ("demo".Equals(userType, StringComparison.OrdinalIgnoreCase))
			{
				return "Demo User";
			}
			else if ("student".Equals(userType, StringComparison.OrdinalIgnoreCase))
			{
				// Each band excludes its ends: 26 to 34 days is 30-Day, so 25 gives "Unknown
				// subscription type (25 days)" and 29 gives "30-Day User".
				if (accountDuration != null)
				{
					// Add 5 days as buffer, since an expired user with eg. 30-day account will have lastValidDay = min(now - 1 second, expiryDate + graceDays)
					// and the number of days will evaluate to 29, due to flooring of the difference between today minus 1 second and lastValidDay.
					if (accountDuration.Value > 30 - 5 && accountDuration.Value < 30 + 5)
					{
						return "30-Day User";
					}
					else if (accountDuration.Value > 60 - 5 && accountDuration.Value < 60 + 5)
					{
						return "2-month User";
					}
					else if (accountDuration.Value > 180 - 5 && accountDuration.Value < 180 + 5)
					{
						return "6-month User";
					}
					else if (accountDuration.Value > 270 - 5 && accountDuration.Value < 270 + 5)
					{
						return "9-month User";
					}
					else if (accountDuration.Value > 365 - 5 && accountDuration.Value < 365 + 5)
					{
						return "12-month User";
					}

					return $"Unknown subscription type ({accountDuration.Value} days)";
				}

				return "Unknown subscription type";
			}

			return "Instructor";
		}

		private async Task RegisterExpirationNotifications(CancellationToken ct, DateTimeOffset expirationDate)
		{
			LocalNotificationRequest notificationRequest = null;
			// Reminders fall 30 and 7 days before expiry. Example: with expiry 10 days away, only
			// the second is scheduled, 3 days from now.
			var firstNotificationDate = expirationDate.AddDays(-30);

			var secondNotificationDate = expirationDate.AddDays(-7);

			// The cast throws if the application resource "Color01" is missing or is not a Color.
			var color = (Windows.UI.Color)Windows.UI.Xaml.Application.Current.Resources["Color01"];
			// Packs ARGB into one int. An opaque color sets the top bit, so opaque white gives -1.
			var colorRawValue = color.A << 24 | color.R << 16 | color.G << 8 | color.B;

			if (firstNotificationDate > DateTimeOffset.UtcNow)
			{
				notificationRequest = new LocalNotificationRequest
				{
					Id = (int)TimeSpan.FromDays(30).TotalHours,
					Title = _resourcesService.Invoke().Get("ExpirationMessage_Title"),
					Body = string.Format(CultureInfo.InvariantCulture, _resourcesService.Invoke().Get("ExpirationMessage_Body"), 30),
					Icon = Resource.Drawable.NotificationIcon,
					Color = colorRawValue,
					ChannelId = "LewttAlerts",
					ChannelName = _resourcesService.Invoke().Get("ChannelName_LewttAlerts"),
					NotificationDate = firstNotificationDate,
					RepeatInterval = LocalNotificationRequest.NotificationRepeatInterval.None
				};

				// The id is 720, thirty days in hours, which CancelExpirationNotifications uses to
				// find this reminder.
				await _localNotificationsService.Invoke().CreateOrUpdateNotification(ct, notificationRequest);
			}

			if (secondNotificationDate > DateTimeOffset.UtcNow)
			{
				notificationRequest = new LocalNotificationRequest
				{
					Id = (int)TimeSpan.FromDays(5).TotalHours,
					Title = _resourcesService.Invoke().Get("ExpirationMessage_Title"),
					Body = string.Format(CultureInfo.InvariantCulture, _resourcesService.Invoke().Get("ExpirationMessage_Body"), 7),
					Icon = Resource.Drawable.NotificationIcon,
					Color = colorRawValue,
					ChannelId = "LewttAlerts",
					ChannelName = _resourcesService.Invoke().Get("ChannelName_LewttAlerts"),
					NotificationDate = secondNotificationDate,
					RepeatInterval = LocalNotificationRequest.NotificationRepeatInterval.None
				};

				// The id is 120, five days in hours, matching the second id that
				// CancelExpirationNotifications cancels.
				await _localNotificationsService.Invoke().CreateOrUpdateNotification(ct, notificationRequest);
			}
		}

		private async Task CancelExpirationNotifications(CancellationToken ct)
		{
			// The ids must stay equal to the ones RegisterExpirationNotifications assigns, or old
			// reminders stay scheduled.
			await TryCancelNotification(ct, (int)TimeSpan.FromDays(5).TotalHours);
			await TryCancelNotification(ct, (int)TimeSpan.FromDays(30).TotalHours);
		}

		private async Task TryCancelNotification(CancellationToken ct, object name)
		{
			try
			{
				// Cancels only reminders that are scheduled. Any error is logged and swallowed so
				// sign-in and logout continue.
				if (await _localNotificationsService.Invoke().IsNotificationScheduled(ct, name))
				{
					await _localNotificationsService.Invoke().CancelNotification(ct, name);
				}
			}
			catch (Exception ex)
			{
				this.Log().ErrorIfEnabled(() => $"Error while trying to cancel local push notification: {ex.Message}", ex);
			}
		}

		public IObservable<AuthData> GetAndObserveAuthenticationData()
		{
			// Unlike RawAuthenticationData this does not filter nulls, so subscribers also see the
			// signed-out state; subscription errors are logged.
			return PersistedAuthenticationData.Get.ToObservable(FeedAccessMode.ContinuousReadingFromNonVolatile, e => e.Log().ErrorIfEnabled(() => $"Error in AuthenticationData observable subscription.", e));
		}

		[DisposeMethod]
		public void InnerDispose()
		{
			// Stops both loops and disposes the static generator, which is shared by every
			// instance.
			_autoRefresh.Dispose();
			_unauthorizedResponse.Dispose();
			_transientGenerator.Dispose();
		}
	}
}
