/*
 * Contract the static helper reads for phone and version queries.
 */
using System;

namespace Umbrella.Environment.Hardware
{
	public interface IHardwareHelperImplementation
	{
		bool IsPhone { get; }
		string Version { get; }
	}
}
