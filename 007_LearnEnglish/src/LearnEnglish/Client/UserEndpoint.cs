/*
 * Wraps a user account web API as six request intents: three token requests to connect/token, a
 * password reset, and reading and saving a profile. Each intent is built in a property initializer
 * from a query (method, path, payload, headers) and sometimes an interpreter for the response. The
 * constructor stores the serializer factory and calls Initialize, which binds every intent to this
 * instance through SetOwner. Shared state is an integer lifecycle that moves New, Initialized,
 * Disposed through Interlocked calls. Dispose tears down the base endpoint first, then disposes
 * all six intents once.
 */
using velneNex.Umbrella.Web.Query;
namespace LearnEnglish.Client;

[global::Umbrella.Feeds.GeneratedFeedsAttribute()]
public class UserEndpoint : global::velneNex.Umbrella.Web.Query.ApiEndpointBase, global::LearnEnglish.Client.IUserEndpoint, global::velneNex.Umbrella.Patterns.Feeds.Building.IFeedStore, global::System.IDisposable
{
	[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
	private global::System.Reactive.Concurrency.IScheduler? __feedStoreScheduler;
	[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
	private int __feedStoreState;
	[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
	private int __lifecycleIsInitialized;
	[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
	private int __lifecycleIsDisposed;
	/// <summary>
	/// Called per request in ResetPassword and SaveProfile to get a serializer for the JSON body.
	/// </summary>
	private global::System.Func<global::Uno.Serialization.ISerializer> _serializer { get; }
	/// <summary>
	/// Password grant: posts username, device_id and password as payload parameters to
	/// connect/token.
	/// </summary>
	public global::velneNex.Umbrella.Patterns.Feeds.Intent<(string deviceId, string username, string password), global::LearnEnglish.Client.AuthData> Authenticate { get; }
		= global::velneNex.Umbrella.Web.Query.ApiEndpointBase.GetIntent<(string deviceId, string username, string password), global::LearnEnglish.Client.AuthData>(that => that
		.Query((repository, input) => repository
			.Post()
			.AppendPath("connect/token")
			.WithDefaultParams()
			.PayloadParam("username", input.username)
			.PayloadParam("device_id", input.deviceId)
			.PayloadParam("password", input.password)
			.PayloadParam("grant_type", "password"))
		.Interpret(async (ct, response, inner) =>
		{
			// On status 200 the body is parsed as AuthData and stamped with the current UTC time
			// through WithIssuedAt; any other status falls through to the inner interpreter.
			return response.CheckExpectedResult(200)
				? new global::velneNex.Umbrella.Web.Query.ApiEndpointInterpretedResult<global::LearnEnglish.Client.AuthData>((await response.ParseContent<global::LearnEnglish.Client.AuthData>(ct)).WithIssuedAt(global::System.DateTimeOffset.UtcNow))
				: await inner.Invoke(ct, response);
		}), "Authenticate", "C:\\__w\\468\\s\\LearnEnglish.Shared\\Client\\(Impl)\\UserEndpoint.cs", 27);
	/// <summary>
	/// Same token call as Authenticate but with grant_type auth_token and a token from the deeplink
	/// instead of credentials.
	/// </summary>
	public global::velneNex.Umbrella.Patterns.Feeds.Intent<(string deviceId, string token), global::LearnEnglish.Client.AuthData> AuthenticateFromDeeplink { get; }
		= global::velneNex.Umbrella.Web.Query.ApiEndpointBase.GetIntent<(string deviceId, string token), global::LearnEnglish.Client.AuthData>(that => that
		.Query((repository, input) => repository
			.Post()
			.AppendPath("connect/token")
			.WithDefaultParams()
			.PayloadParam("device_id", input.deviceId)
			.PayloadParam("auth_token", input.token)
			.PayloadParam("grant_type", "auth_token"))
		.Interpret(async (ct, response, inner) =>
		{
			return response.CheckExpectedResult(200)
				? new global::velneNex.Umbrella.Web.Query.ApiEndpointInterpretedResult<global::LearnEnglish.Client.AuthData>((await response.ParseContent<global::LearnEnglish.Client.AuthData>(ct)).WithIssuedAt(global::System.DateTimeOffset.UtcNow))
				: await inner.Invoke(ct, response);
		}), "AuthenticateFromDeeplink", "C:\\__w\\468\\s\\LearnEnglish.Shared\\Client\\(Impl)\\UserEndpoint.cs", 51);
	/// <summary>
	/// Refresh grant: sends only the RefreshToken of the given AuthData, with no device_id, and
	/// stamps the new AuthData with the current UTC time on 200.
	/// </summary>
	public global::velneNex.Umbrella.Patterns.Feeds.Intent<global::LearnEnglish.Client.AuthData, global::LearnEnglish.Client.AuthData> AuthenticationRefresh { get; }
		= global::velneNex.Umbrella.Web.Query.ApiEndpointBase.GetIntent<global::LearnEnglish.Client.AuthData, global::LearnEnglish.Client.AuthData>(that => that
		.Query((repository, input) => repository
			.Post()
			.AppendPath("connect/token")
			.WithDefaultParams()
			.PayloadParam("refresh_token", input.RefreshToken)
			.PayloadParam("grant_type", "refresh_token"))
		.Interpret(async (ct, response, inner) =>
		{
			return response.CheckExpectedResult(200)
				? new global::velneNex.Umbrella.Web.Query.ApiEndpointInterpretedResult<global::LearnEnglish.Client.AuthData>((await response.ParseContent<global::LearnEnglish.Client.AuthData>(ct)).WithIssuedAt(global::System.DateTimeOffset.UtcNow))
				: await inner.Invoke(ct, response);
		}), "AuthenticationRefresh", "C:\\__w\\468\\s\\LearnEnglish.Shared\\Client\\(Impl)\\UserEndpoint.cs", 74);
	/// <summary>
	/// Sends the email address as a JSON body to users/password-resets; no custom interpreter is
	/// attached, so the result is only Unit.
	/// </summary>
	public global::velneNex.Umbrella.Patterns.Feeds.Intent<string, global::System.Reactive.Unit> ResetPassword { get; }
		= global::velneNex.Umbrella.Web.Query.ApiEndpointBase.GetIntent<string, global::System.Reactive.Unit>(that => that
		.Query((repository, input) =>
		{
			// A property initializer cannot use this, so the serializer is reached by casting
			// that.Endpoint to UserEndpoint; the email goes into a copy of EmailData.Default
			// before it is serialized.
			var payload = ((global::LearnEnglish.Client.UserEndpoint)that.Endpoint)._serializer().Serialize<global::LearnEnglish.Client.EmailData.Builder>(global::LearnEnglish.Client.EmailData.Default.WithEmail(input));
			return repository
				.PostJson(payload)
				.AppendPath("users/password-resets")
				.WithDefaultParams();
		}), "ResetPassword", "C:\\__w\\468\\s\\LearnEnglish.Shared\\Client\\(Impl)\\UserEndpoint.cs", 96);
	/// <summary>
	/// Fetch strategy All is set only on this intent. The user id from the token claims is
	/// URL-encoded into the path, e.g. "a b" gives users/a+b/profile, and the access token goes in
	/// a Bearer Authorization header.
	/// </summary>
	public global::velneNex.Umbrella.Patterns.Feeds.Intent<global::LearnEnglish.Client.AuthData, global::LearnEnglish.Client.SavedProfileData> GetProfile { get; }
		= global::velneNex.Umbrella.Web.Query.ApiEndpointBase.GetIntent<global::LearnEnglish.Client.AuthData, global::LearnEnglish.Client.SavedProfileData>(that => that
		.UsingFetchStrategy(global::velneNex.Umbrella.Web.Query.ApiEndpointFetchStrategy.All)
		.Query((repository, token) => repository
			.Get()
			.AppendPath("users/" + global::System.Net.WebUtility.UrlEncode(token.Claims.UserId) + "/profile")
			.WithDefaultParams()
			.Header("Authorization", "Bearer " + token.AccessToken)), "GetProfile", "C:\\__w\\468\\s\\LearnEnglish.Shared\\Client\\(Impl)\\UserEndpoint.cs", 108);
	/// <summary>
	/// PUT of the serialized profile to the same users/{id}/profile path as GetProfile, authorized
	/// with the Bearer token from authData.
	/// </summary>
	public global::velneNex.Umbrella.Patterns.Feeds.Intent<(global::LearnEnglish.Client.AuthData authData, global::LearnEnglish.Client.ProfileData profile), global::LearnEnglish.Client.SavedProfileData> SaveProfile { get; }
		= global::velneNex.Umbrella.Web.Query.ApiEndpointBase.GetIntent<(global::LearnEnglish.Client.AuthData authData, global::LearnEnglish.Client.ProfileData profile), global::LearnEnglish.Client.SavedProfileData>(that => that
		.Query((repository, input) =>
		{
			var payload = ((global::LearnEnglish.Client.UserEndpoint)that.Endpoint)._serializer().Serialize<global::LearnEnglish.Client.ProfileData>(input.profile);
			return repository
				.PutJson(payload)
				.AppendPath("users/" + global::System.Net.WebUtility.UrlEncode(input.authData.Claims.UserId) + "/profile")
				.WithDefaultParams()
				.Header("Authorization", "Bearer " + input.authData.AccessToken);
		}), "SaveProfile", "C:\\__w\\468\\s\\LearnEnglish.Shared\\Client\\(Impl)\\UserEndpoint.cs", 120);
	[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
	private readonly long __feedStoreId = global::Umbrella.Feeds.Building.FeedStoreId.Next();
	/// <summary>
	/// The intents already exist here, since property initializers run first; the serializer is
	/// stored before Initialize so it is set before any query can use it.
	/// </summary>
	public UserEndpoint(global::velneNex.Umbrella.Patterns.Feeds.Feed<global::velneNex.Umbrella.Web.Query.ApiEndpointConfiguration> config, global::System.Func<global::Uno.Serialization.ISerializer> serializer, global::Umbrella.Web.Query.Interpreters.InterpreterBuilder interpreterBuilder) : base(config, default, interpreterBuilder)
	{
		_serializer = serializer;

		// No scheduler is passed, so the feed store falls back to Schedulers.Default.
		Initialize();
	}

	/// <summary>
	/// Wraps the factory in a LazyState of kind State, tagged with the calling member name, file
	/// path and line from the caller attributes.
	/// </summary>
	[return: global::velneNex.Umbrella.Patterns.Feeds.Building.LazyFeed]
	private static global::velneNex.Umbrella.Patterns.Feeds.State<T> GetState<T>(
		global::velneNex.Umbrella.Patterns.Feeds.Building.LazyFeedProperty<global::LearnEnglish.Client.UserEndpoint, global::velneNex.Umbrella.Patterns.Feeds.State<T>>.Factory factory,
		[global::System.Runtime.CompilerServices.CallerMemberName] string? name = default,
		[global::System.Runtime.CompilerServices.CallerFilePath] string? filePath = default,
		[global::System.Runtime.CompilerServices.CallerLineNumber] int lineNumber = -1
	)
		=> new global::velneNex.Umbrella.Patterns.Feeds.Building.LazyState<global::LearnEnglish.Client.UserEndpoint, T>(new global::velneNex.Umbrella.Patterns.Feeds.Building.LazyFeedProperty<global::LearnEnglish.Client.UserEndpoint, global::velneNex.Umbrella.Patterns.Feeds.State<T>>(name, global::velneNex.Umbrella.Patterns.Feeds.Building.FeedKind.State, factory, filePath, lineNumber));

	/// <inheritdoc />
	long global::velneNex.Umbrella.Patterns.Feeds.Building.IFeedStore.Id { get => __feedStoreId; }
	/// <inheritdoc />
	global::System.Reactive.Concurrency.IScheduler? global::velneNex.Umbrella.Patterns.Feeds.Building.IFeedStore.Scheduler { get => __feedStoreScheduler; }

	[global::Uno.ConstructorMethodAttribute]
	private void InitializeFeeds(global::System.Reactive.Concurrency.IScheduler? scheduler = default)
	{
		// Moves New to Initialized only if the state is still New; the returned previous value
		// tells whether this call won.
		var feedsStoreState = global::System.Threading.Interlocked.CompareExchange(ref __feedStoreState, __FeedStoreState.Initialized, __FeedStoreState.New);
		if (feedsStoreState == __FeedStoreState.New)
		{
			__feedStoreScheduler = scheduler ?? global::velneNex.Umbrella.Concurrency.Schedulers.Default;
			InitializeFeedsOverride();
		}
		else
		{
			// Already initialized or disposed: the call is ignored and only logged at Information
			// level.
			var logger = global::Uno.Extensions.LogExtensionPoint.Log(this);
			if (logger.IsEnabled(global::Microsoft.Extensions.Logging.LogLevel.Information))
			{
				global::Uno.Logging.LogExtensions.Info(logger, $"The feed store is in an invalid state ({feedsStoreState}). The 'InitializeFeeds' is being ignored.", null);
			}
		}
	}

	[global::Uno.DisposeMethodAttribute]
	private void DisposeFeeds()
	{
		// Sets Disposed unconditionally; the intents are disposed only by the call that made the
		// change, even if InitializeFeeds never ran.
		if (global::System.Threading.Interlocked.Exchange(ref __feedStoreState, __FeedStoreState.Disposed) != __FeedStoreState.Disposed)
		{
			DisposeFeedsOverride();
		}
	}

	/// <summary>
	/// Gives each of the six intents this instance as owner so its query can reach the endpoint
	/// through that.Endpoint; subclasses can override to bind more.
	/// </summary>
	[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
	protected virtual void InitializeFeedsOverride()
	{
		((global::Umbrella.Patterns.Laziness.ISupportLazyOwnership<global::LearnEnglish.Client.UserEndpoint>)Authenticate).SetOwner(this);
		((global::Umbrella.Patterns.Laziness.ISupportLazyOwnership<global::LearnEnglish.Client.UserEndpoint>)AuthenticateFromDeeplink).SetOwner(this);
		((global::Umbrella.Patterns.Laziness.ISupportLazyOwnership<global::LearnEnglish.Client.UserEndpoint>)AuthenticationRefresh).SetOwner(this);
		((global::Umbrella.Patterns.Laziness.ISupportLazyOwnership<global::LearnEnglish.Client.UserEndpoint>)ResetPassword).SetOwner(this);
		((global::Umbrella.Patterns.Laziness.ISupportLazyOwnership<global::LearnEnglish.Client.UserEndpoint>)GetProfile).SetOwner(this);
		((global::Umbrella.Patterns.Laziness.ISupportLazyOwnership<global::LearnEnglish.Client.UserEndpoint>)SaveProfile).SetOwner(this);
	}

	[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
	protected virtual void DisposeFeedsOverride()
	{
		// Null-conditional calls keep disposal from throwing if an intent was never assigned.
		Authenticate?.Dispose();
		AuthenticateFromDeeplink?.Dispose();
		AuthenticationRefresh?.Dispose();
		ResetPassword?.Dispose();
		GetProfile?.Dispose();
		SaveProfile?.Dispose();
	}
	/// <summary>
	/// Guarded by __lifecycleIsInitialized so a second call does nothing, even with a different
	/// scheduler.
	/// </summary>
	private void Initialize(global::System.Reactive.Concurrency.IScheduler? scheduler = default)
	{
		if (global::System.Threading.Interlocked.Exchange(ref __lifecycleIsInitialized, 1) == 0)
		{
			InitializeFeeds(scheduler);
		}
	}

	/// <inheritdoc />
	protected override void Dispose(bool isDisposing)
	{
		// The base endpoint is released first; the intents are disposed on the first call whether
		// isDisposing is true or false.
		base.Dispose(isDisposing);

		if (global::System.Threading.Interlocked.Exchange(ref __lifecycleIsDisposed, 1) == 0)
		{
			DisposeFeeds();
		}
	}

	/// <summary>
	/// A class that holds the possible states of an <see cref="UserEndpoint" /> internal <see cref="global::velneNex.Umbrella.Patterns.Feeds.Building.IFeedStore" />
	/// </summary>
	[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
	private static class __FeedStoreState
	{
		/// <summary>
		/// Starting value of __feedStoreState, the default of an int field.
		/// </summary>
		public const int New = 0;
		/// <summary>
		/// Set by InitializeFeeds; only reachable from New.
		/// </summary>
		public const int Initialized = 1;
		/// <summary>
		/// Final state, set by DisposeFeeds from any earlier state.
		/// </summary>
		public const int Disposed = 2;
	}
}
