/*
 * Opens an http/https uri by handing an Android view intent to whatever app handles it. The work
 * runs through the injected scheduler, which receives the caller's token and passes its own token
 * to the body. The body fetches a Context, starts the activity and reports success as true; any
 * exception is logged and turned into false instead of being thrown.
 */
using Uno;
using Uno.Extensions;
using Uno.Logging;
using System;
using System.Threading.Tasks;
using System.Reactive.Concurrency;
using System.Threading;
using Microsoft.Extensions.Logging;
using Android.Content;

namespace Umbrella.Web.Browser
{
	public class BrowserService : IBrowserService
	{
		private readonly FuncAsync<Context> _contextProvider;
		private readonly IScheduler _dispatcher;

		public BrowserService(
			FuncAsync<Context> contextProvider,
			IScheduler dispatcher
		)
		{
			_contextProvider = contextProvider;
			_dispatcher = dispatcher;
		}

		/// <summary>
		/// Navigate to a http/https uri through the device native web browser
		/// </summary>
		/// <param name="uri">The uri to navigate to.</param>
		public async Task<bool> NavigateToAsync(CancellationToken ct, Uri uri, DesiredViewSize remainingView = DesiredViewSize.Default, DesiredViewPosition preferedPlacement = DesiredViewPosition.Default)
		{
			return await _dispatcher.Run
			(
				async ct2 =>
				{
					try
					{
						// A null uri throws here, lands in the catch and yields false; the log
						// message uses uri?. so it still builds.
						var androidUri = Android.Net.Uri.Parse(uri.ToString());
						var intent = new Intent(Intent.ActionView, androidUri);
						// The Context is requested inside the scheduled block with the scheduler's
						// token, so cancellation also covers this wait.
						var activity = await _contextProvider(ct2);
						activity.StartActivity(intent);
						return true;
					}
					catch (Exception e)
					{
						this.Log().ErrorIfEnabled(() => $"Could not navigate to uri {uri?.ToString()}", e);
						return false;
					}
				},
				ct
			);
		}
	}
}
