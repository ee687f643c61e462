/*
 * Kinds of network connection; WiFi is an alias of Wifi.
 */
using System;

namespace Umbrella.Environment.Environment
{
	public enum NetworkCategory
	{
		None = 0,
		Wifi,
		WWAN,
		Cellular4G,
		Cellular3G,
		Cellular2G,
		Edge,
		Ethernet,
		UnknownMobile,
		WiFi = Wifi
	}
}
