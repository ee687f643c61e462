/*
 * Describes the device, OS, app version and network facts a platform provides: identity and
 * version strings are properties, while network, carrier, identifier and disk space are methods,
 * two of them asynchronous.
 */
using System;
using System.Threading;
using System.Threading.Tasks;

namespace Umbrella.Environment.Environment
{
	public interface IEnvironmentService
	{
		string UserAgent { get; }

		string AppBuildNumber { get; }

		string AppVersionWithBuildNumber { get; }

		string AppInformationalVersion { get; }

		string DeviceType { get; }

		string OSVersionNumber { get; }

		Version AppVersion { get; }

		string DeviceName { get; }

		NetworkCategory GetNetworkType();

		string GetCarrier();

		Task<string> GetDeviceIdentifier(CancellationToken ct);

		Task<long> GetAvailableDiskSpace(CancellationToken ct);
	}
}
