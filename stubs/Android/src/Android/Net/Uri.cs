// Stand-in for Android.Net: Uri (parsed by System.Uri) and the connectivity manager, which reports the network
// interfaces of this machine.
using System;
using System.Linq;
using System.Net.NetworkInformation;
using Android.Content;
using Android.OS;

namespace Android.Net
{
	public class Uri : Java.Lang.Object, IParcelable
	{
		readonly string _text;

		Uri(string text)
		{
			_text = text;
		}

		public static Uri Parse(string uriString) => new Uri(uriString ?? throw new ArgumentNullException(nameof(uriString)));

		public static Uri FromFile(Java.IO.File file) => new Uri(new System.Uri(System.IO.Path.GetFullPath(file.Path)).AbsoluteUri);

		System.Uri Parsed => System.Uri.TryCreate(_text, UriKind.Absolute, out var uri) ? uri : null;

		public string Scheme => Parsed?.Scheme ?? (_text.Contains(':') ? _text.Substring(0, _text.IndexOf(':')) : null);

		public string Path => Parsed != null ? System.Uri.UnescapeDataString(Parsed.AbsolutePath) : _text;

		public override string ToString() => _text;

		public override bool Equals(object obj) => obj is Uri other && other._text == _text;

		public override int GetHashCode() => _text.GetHashCode();
	}

	public enum TransportType
	{
		Cellular = 0,
		Wifi = 1,
		Bluetooth = 2,
		Ethernet = 3,
		Vpn = 4,
		WifiAware = 5,
		Lowpan = 6,
	}

	public class Network : Java.Lang.Object
	{
		internal Network(NetworkInterface nic)
		{
			Interface = nic;
		}

		internal NetworkInterface Interface { get; }
	}

	public class NetworkInfo : Java.Lang.Object
	{
		internal NetworkInfo(NetworkInterface nic)
		{
			// ExtraInfo holds the interface name here, whereas Android gives extra network details
			// such as the Wi-Fi SSID.
			ExtraInfo = nic.Name;
		}

		/// <summary>
		/// Fixed at true here; Android reports whether the network can be used at that moment.
		/// </summary>
		public bool IsAvailable => true;

		public string ExtraInfo { get; }
	}

	public class NetworkCapabilities : Java.Lang.Object
	{
		readonly NetworkInterface _nic;

		internal NetworkCapabilities(NetworkInterface nic)
		{
			_nic = nic;
		}

		public bool HasTransport(TransportType transportType)
		{
			// Each interface maps to exactly one transport, and any type not listed counts as
			// Ethernet; on Android a network may report several transports at once.
			switch (_nic.NetworkInterfaceType)
			{
				case NetworkInterfaceType.Wireless80211:
					return transportType == TransportType.Wifi;
				case NetworkInterfaceType.Ppp:
				case NetworkInterfaceType.Tunnel:
					return transportType == TransportType.Vpn;
				case NetworkInterfaceType.Wwanpp:
				case NetworkInterfaceType.Wwanpp2:
					return transportType == TransportType.Cellular;
				default:
					return transportType == TransportType.Ethernet;
			}
		}
	}

	/// <summary>Reports the first working network interface of this machine (not loopback) as the active network.</summary>
	public partial class ConnectivityManager : Java.Lang.Object
	{
		public const string ConnectivityAction = "android.net.conn.CONNECTIVITY_CHANGE";

		public static ConnectivityManager FromContext(Context context)
			=> (ConnectivityManager)(context ?? Android.App.Application.Context).GetSystemService(Context.ConnectivityService);

		/// <summary>A device off the network (set by a test) reports no active network.</summary>
		internal static bool Offline { get; set; }

		static NetworkInterface ActiveInterface
			=> Offline ? null : NetworkInterface.GetAllNetworkInterfaces()
				.FirstOrDefault(nic => nic.OperationalStatus == OperationalStatus.Up && nic.NetworkInterfaceType != NetworkInterfaceType.Loopback);

		public NetworkInfo ActiveNetworkInfo => ActiveInterface is NetworkInterface nic ? new NetworkInfo(nic) : null;

		public Network ActiveNetwork => ActiveInterface is NetworkInterface nic ? new Network(nic) : null;

		public NetworkCapabilities GetNetworkCapabilities(Network network) => network == null ? null : new NetworkCapabilities(network.Interface);
	}
}

namespace Android.Net
{
	/// <summary>Addresses, routes and name servers of a network interface of this machine.</summary>
	public class LinkProperties : Java.Lang.Object
	{
		internal LinkProperties(NetworkInterface nic)
		{
			var properties = nic.GetIPProperties();
			LinkAddresses = properties.UnicastAddresses.Select(a => new LinkAddress(a.Address, a.PrefixLength)).ToList();
			// Only gateway addresses become routes here, so every route is a default route;
			// Android's LinkProperties also lists routes to local subnets.
			Routes = properties.GatewayAddresses.Select(g => new RouteInfo(g.Address)).ToList();
			DnsServers = properties.DnsAddresses.Select(d => new Java.Net.InetAddress(d)).ToList();
		}

		public System.Collections.Generic.IList<LinkAddress> LinkAddresses { get; }

		public System.Collections.Generic.IList<RouteInfo> Routes { get; }

		public System.Collections.Generic.IList<Java.Net.InetAddress> DnsServers { get; }
	}

	public class LinkAddress : Java.Lang.Object
	{
		readonly int _prefixLength;

		internal LinkAddress(System.Net.IPAddress address, int prefixLength)
		{
			Address = new Java.Net.InetAddress(address);
			_prefixLength = prefixLength;
		}

		public Java.Net.InetAddress Address { get; }

		public override string ToString() => Address.HostAddress + "/" + _prefixLength;
	}

	/// <summary>A route through a gateway; the routes known here are the default routes of the interface.</summary>
	public class RouteInfo : Java.Lang.Object
	{
		internal RouteInfo(System.Net.IPAddress gateway)
		{
			Gateway = new Java.Net.InetAddress(gateway);
		}

		public Java.Net.InetAddress Gateway { get; }

		public bool IsDefaultRoute => true;

		public override string ToString() => (Gateway.HostAddress.Contains(':') ? "::/0" : "0.0.0.0/0") + " -> " + Gateway.HostAddress;
	}

	public partial class ConnectivityManager
	{
		public LinkProperties GetLinkProperties(Network network) => network == null ? null : new LinkProperties(network.Interface);
	}
}

namespace Java.Net
{
	public class InetAddress : Java.Lang.Object
	{
		internal InetAddress(System.Net.IPAddress address)
		{
			HostAddress = address.ToString();
		}

		/// <summary>The address in text form (IPv6 scope ids included).</summary>
		public string HostAddress { get; }

		public override string ToString() => "/" + HostAddress;
	}
}
