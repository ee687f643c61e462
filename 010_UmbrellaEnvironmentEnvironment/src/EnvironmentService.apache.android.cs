/*
 * Collects device, OS and app version facts once in the constructor and exposes them as
 * properties, while disk space, device identifier, carrier and network type are read again on each
 * call. The constructor's order matters: AppVersion, DeviceType and OSVersionNumber must be set
 * before UserAgent is built, and AppBuildNumber before AppVersionWithBuildNumber. Version
 * attributes are read from the assembly that defines the runtime type of Application.Context. Only
 * the device identifier goes through the injected context provider; the other lookups use
 * Application.Context directly. Failures in the carrier, network type and attribute lookups are
 * logged and become null or None.
 */
using Android.App;
using Android.Content;
using Android.Net;
using Android.OS;
using Android.Provider;
using Android.Runtime;
using System;
using System.Reflection;
using System.Threading;
using System.Threading.Tasks;
using Uno;
using Uno.Extensions;
using Uno.Logging;

namespace Umbrella.Environment.Environment
{
	public class EnvironmentService : IEnvironmentService
	{
		private readonly FuncAsync<Context> _contextProvider;

		public EnvironmentService(string applicationName, FuncAsync<Context> contextProvider)
		{
			_contextProvider = contextProvider;
			AppVersion = Application.Context.GetType().Assembly.GetName().Version;
			DeviceType = "{0}, {1}".InvariantCultureFormat(Build.Manufacturer, Build.Model);
			DeviceName = GetFakeDeviceName(Build.Manufacturer, Build.Model);
			OSVersionNumber = Build.VERSION.Release;

			UserAgent = applicationName + "/" + AppVersion.ToString() + "(" + this.DeviceType + "; Android " + this.OSVersionNumber + ")";
			AppBuildNumber = GetBuildNumber();
			AppInformationalVersion = GetInformationalVersion();
			AppVersionWithBuildNumber = GetAppVersionWithBuildNumber();
		}

		/// <summary>
		/// Runs synchronously despite the async signature, and the token is not observed; the
		/// result is the available bytes of the filesystem holding the data directory.
		/// </summary>
		public async Task<long> GetAvailableDiskSpace(CancellationToken ct)
		{
			var statFs = new StatFs(Android.OS.Environment.DataDirectory.Path);
			return statFs.AvailableBytes;
		}

		public async Task<string> GetDeviceIdentifier(CancellationToken ct)
		{
			var context = await _contextProvider(ct);
			// Reads the secure setting AndroidId through the resolver of the context the provider
			// returns.
			return Settings.Secure.GetString(context.ContentResolver, Settings.Secure.AndroidId);
		}

		public string GetCarrier()
		{
			try
			{
				var connectivityManager = Application.Context.GetSystemService(Context.ConnectivityService).JavaCast<ConnectivityManager>();
				// With no active network, ActiveNetworkInfo is null and the dereference throws, so
				// the catch returns null.
				return connectivityManager.ActiveNetworkInfo.ExtraInfo;
			}
			catch (Exception e)
			{
				this.Log().Error("Unable to get Carrier", e);
				return null;
			}
		}

		public NetworkCategory GetNetworkType()
		{
			try
			{
				var connectivityManager = Application.Context.GetSystemService(Context.ConnectivityService).JavaCast<ConnectivityManager>();
				// A null capabilities result makes the first HasTransport call throw, which the
				// catch turns into None.
				var activeNetwork = connectivityManager.GetNetworkCapabilities(connectivityManager.ActiveNetwork);

				// Wi-Fi is reported as Wifi. Bluetooth, Wi-Fi Aware and LoWPAN are reported as
				// WWAN along with cellular. A VPN is checked last and maps to UnknownMobile.
				if (activeNetwork.HasTransport(TransportType.Wifi))
				{
					return NetworkCategory.Wifi;
				}
				if (activeNetwork.HasTransport(TransportType.Cellular) ||
					activeNetwork.HasTransport(TransportType.Bluetooth) ||
					activeNetwork.HasTransport(TransportType.WifiAware) ||
					activeNetwork.HasTransport(TransportType.Lowpan))
				{
					return NetworkCategory.WWAN;
				}
				if (activeNetwork.HasTransport(TransportType.Ethernet))
				{
					return NetworkCategory.Ethernet;
				}
				if (activeNetwork.HasTransport(TransportType.Vpn))
				{
					return NetworkCategory.UnknownMobile;
				}
				else
				{
					return NetworkCategory.None;
				}
			}
			catch (Exception e)
			{
				this.Log().Error("Unable to get Network Type", e);
				return NetworkCategory.None;
			}
		}

		private string GetBuildNumber()
		{
			string result = null;
			try
			{
				// Absent attribute leaves the result null, same as a failed lookup.
				var attribute = Application.Context.GetType().Assembly.GetCustomAttribute<AssemblyFileVersionAttribute>();
				if (attribute != null)
				{
					result = attribute.Version;
				}
			}
			catch (Exception e)
			{
				this.Log().Error("Failed to retrieve build number: " + e.Message, e);
			}
			return result;
		}

		private string GetFakeDeviceName(string manufacturer, string model)
		{
			// When the model already starts with the maker's name, ignoring case, the model is
			// used as the name. Otherwise the maker and model are joined. For example, maker "Google"
			// with model "Pixel 3" gives "Google Pixel 3".
			if (model.StartsWith(manufacturer, StringComparison.OrdinalIgnoreCase))
			{
				return model;
			}
			else
			{
				return manufacturer + " " + model;
			}
		}

		private string GetInformationalVersion()
		{
			string result = null;
			try
			{
				var attribute = Application.Context.GetType().Assembly.GetCustomAttribute<AssemblyInformationalVersionAttribute>();
				if (attribute != null)
				{
					result = attribute.InformationalVersion;
				}
			}
			catch (Exception e)
			{
				this.Log().Error("Failed to retrieve informational version: " + e.Message, e);
			}
			return result;
		}

		public string UserAgent { get; private set; }
		public string AppBuildNumber { get; }
		public string AppVersionWithBuildNumber { get; }
		public Version AppVersion { get; }
		public string AppInformationalVersion { get; }
		public string DeviceType { get; private set; }
		public string DeviceName { get; private set; }
		public string OSVersionNumber { get; private set; }

		private string GetAppVersionWithBuildNumber()
		{
			return AppVersion.ToString(4) + " (" + AppBuildNumber + ")";
		}
	}
}
