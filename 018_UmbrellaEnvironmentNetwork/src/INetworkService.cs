/*
 * Contract for reporting, then watching, whether the network is available.
 */
using System;
using System.Runtime.CompilerServices;

namespace Umbrella.Environment.Network
{
	public interface INetworkService
	{
		IObservable<bool> GetAndObserveIsNetworkAvailable();
	}
}
