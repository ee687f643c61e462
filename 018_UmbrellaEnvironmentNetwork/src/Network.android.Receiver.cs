using Android.App;
using Android.Content;
using Android.Net;
using System.Reactive;

namespace Umbrella.Environment.Network
{
	public partial class NetworkService
	{
		/// <summary>
		/// Listens to the system's connectivity changes on the application context, so that each change re-tests the
		/// network.
		/// </summary>
		private void PartialConstructor()
		{
			_context = Application.Context;
			_networkReceiver = new NetworkReceiver(() => _networkStatusChanged.OnNext(Unit.Default));
			_context.RegisterReceiver(_networkReceiver, new IntentFilter(ConnectivityManager.ConnectivityAction));
		}
	}
}
