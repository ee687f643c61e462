/*
 * Static entry point that creates one implementation on first use and forwards phone and version
 * queries to it.
 */
using System;

namespace Umbrella.Environment.Hardware
{
	public static class HardwareHelper
	{
		private static IHardwareHelperImplementation _implementation;
		/// <summary>
		/// The first read builds the instance, so it must happen on the UI thread.
		/// </summary>
		public static IHardwareHelperImplementation Implementation => _implementation ?? (_implementation = new HardwareHelperImplementation());

		public static bool IsPhone => Implementation.IsPhone;

		public static string Version => Implementation.Version;
	}
}
