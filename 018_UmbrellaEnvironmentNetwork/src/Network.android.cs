/*
 * Tracks network availability on Android as a shared stream of booleans. Each signal on
 * _networkStatusChanged, plus one initial signal, runs a test that first asks the connectivity
 * manager for an active network and then requests _urlToPing within a timeout. Repeated results
 * are dropped and the latest is replayed to late subscribers. The stream is connected once, on
 * first request, and the connection is disposed by Dispose. Failures other than a missing
 * permission yield the configured default.
 */
using System;
using System.Net;
using Android.App;
using Android.Content;
using Android.Net;
using System.Threading;
using System.Threading.Tasks;
using Android.Net.Wifi;
using Microsoft.Extensions.Logging;
using Uno.Threading;
using velneNex.Umbrella.Extensions;
using System.Reactive;
using System.Reactive.Linq;
using System.Reactive.Subjects;
using System.Reactive.Concurrency;
using System.Runtime.CompilerServices;
using System.ComponentModel;
using Uno.Extensions;
using Uno.Logging;

namespace Umbrella.Environment.Network
{
	public partial class NetworkService : INetworkService, IDisposable
	{
		public static readonly TimeSpan DefaultTimeoutDuration = TimeSpan.FromSeconds(3);

		private readonly ISubject<Unit> _networkStatusChanged = new Subject<Unit>();
		private BroadcastReceiver _networkReceiver;
		private Context _context;

		private readonly bool _isNetworkAvailableByDefault;
		private readonly string _urlToPing;
		private readonly TimeSpan _timeoutDuration;
		private readonly IScheduler _scheduler;
		/// <summary>
		/// Created and connected at most once by GetAndObserveIsNetworkAvailable; _subscription
		/// holds that connection.
		/// </summary>
		private IConnectableObservable<bool> _observable;
		private IDisposable _subscription;

		[EditorBrowsable(EditorBrowsableState.Never)]
		public NetworkService(
			bool isNetworkAvailableByDefault = true,
			TimeSpan? timeoutDuration = null,
			string urlToPing = "http://www.google.com")
			: this(null, isNetworkAvailableByDefault, timeoutDuration, urlToPing)
		{			
		}

		public NetworkService(
			IScheduler replayScheduler,
			bool isNetworkAvailableByDefault = true,
			TimeSpan? timeoutDuration = null,
			string urlToPing = "http://www.google.com")
		{
			_isNetworkAvailableByDefault= isNetworkAvailableByDefault;
			_timeoutDuration = timeoutDuration ?? DefaultTimeoutDuration;
			_urlToPing = urlToPing;

			PartialConstructor();

			_scheduler = replayScheduler ?? velneNex.Umbrella.Concurrency.Schedulers.Default;
		}

		private IObservable<Unit> ObserveNetworkStatusChanged() => _networkStatusChanged;
		
		public IObservable<bool> GetAndObserveIsNetworkAvailable()
		{
			// CompareExchange lets only the first caller install and connect the observable; a
			// racing caller's freshly built observable is discarded without being connected.
			if (_observable == null && Interlocked.CompareExchange(ref _observable, CreateObservable(), null) == null)
			{
				_subscription = _observable.Connect();
			}

			return _observable;
		}

		public void Dispose()
		{
			_subscription?.Dispose();
		}

		private IConnectableObservable<bool> CreateObservable()
		{
			return ObserveNetworkStatusChanged()
				.StartWith(Unit.Default)
				.SelectManyDisposePrevious((_, ct) => TestNetworkAvailability(ct))
				.DistinctUntilChanged()
				.ReplayOne(_scheduler);
		}

		private async Task<bool> TestNetworkAvailability(CancellationToken ct)
		{
			try
			{
				// The linked source cancels when either the incoming token fires or the timeout
				// elapses, for example after 3 seconds with the default.
				using (var ctSource = CancellationTokenSource.CreateLinkedTokenSource(ct))
				{
					ctSource.CancelAfter(_timeoutDuration);
					return await IsNetworkAvailable(ctSource.Token);
				}
			}
			catch (Java.Lang.SecurityException e)
			{
				// A security exception is not replaced by the default value; it propagates as an
				// error whose message names the required permission.
				throw new InvalidOperationException("Permission ACCESS_NETWORK_STATE is required for NetworkService", e);
			}
			catch (Exception e)
			{
				this.Log().ErrorIfEnabled(() => "Error in TestNetworkAvailability", e);
				return _isNetworkAvailableByDefault;
			}
		}

		private async Task<bool> IsNetworkAvailable(CancellationToken ct)
		{
			var connectivityManager = ConnectivityManager.FromContext(_context);
			var activeNetworkInfo = connectivityManager.ActiveNetworkInfo;
			// Without an active network the result is false, and the HTTP request is skipped.
			var connected = activeNetworkInfo != null && activeNetworkInfo.IsAvailable;

			if (connected)
			{
				connected = await CheckHasInternetAccess(ct);
			}

			return connected;
		}

		private async Task<bool> CheckHasInternetAccess(CancellationToken ct)
		{
			try
			{
				var request = WebRequest.CreateHttp(_urlToPing);
				// Cancellation aborts the pending request, which then throws and is caught below,
				// so a timeout returns the default.
				using (ct.Register(request.Abort))
				using (var response = await request.GetResponseAsync())
				{
					// Reaching a response without an exception counts as internet access; the body
					// is never read.
					return true;
				}
			}
			catch
			{
				return _isNetworkAvailableByDefault;
			}
		}

		private class NetworkReceiver : BroadcastReceiver
		{
			private readonly Action _onNetworkStatusChanged;

			public NetworkReceiver(Action onNetworkStatusChanged)
			{
				_onNetworkStatusChanged = onNetworkStatusChanged;
			}

			public override void OnReceive(Context context, Intent intent)
			{
				// Other broadcast actions are ignored.
				if (intent.Action.Equals("android.net.conn.CONNECTIVITY_CHANGE"))
				{
					_onNetworkStatusChanged();
				}
			}
		}
	}
}
