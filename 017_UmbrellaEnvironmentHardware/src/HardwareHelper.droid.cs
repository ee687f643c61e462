/*
 * Detects Android device traits once, at construction on the main thread. It classifies phone or
 * tablet from the physical screen diagonal, low-end status from the OS major version and then
 * total RAM, and handheld status from the UI mode. It also records the model name. Failures in
 * size, version or memory detection are logged and leave the affected flags at their defaults.
 */
using Android.App;
using Android.Content.Res;
using Android.OS;
using System;
using System.Globalization;
using Uno.Extensions;
using Uno.Logging;
using Java.IO;

namespace Umbrella.Environment.Hardware
{
	public class HardwareHelperImplementation : IHardwareHelperImplementation
	{
		/// <summary>
		/// Screen diagonal in inches at or above which the device counts as a tablet.
		/// </summary>
		private static readonly double _tabletMinimumSizeThreshold = 6.8;

		private bool _isAndroid;
		private bool _isTablet;
		private bool _hasTouch;
		private bool _isHandheld;
		private string _model;

		public HardwareHelperImplementation()
		{
			CheckThreadAccess();

			this.Initialize();
		}

		private bool IsAndroid { set { _isAndroid = value; } }
		public bool IsPhone { get; private set; }
		private bool IsTablet { set { _isTablet = value; } }
		public bool IsLowEndDevice { get; private set; }
		private bool HasTouch { set { _hasTouch = value; } }
		private bool IsHandheld { set { _isHandheld = value; } }
		private string Model { set { _model = value; } }
		public string Version { get; private set; }

		private static bool GetHasDispatcherAccess()
		{
			// A thread without a looper gets null here, so it fails the check.
			return Looper.MyLooper() == Looper.MainLooper;
		}

		private static void CheckThreadAccess()
		{
			if (!GetHasDispatcherAccess())
			{
				throw new InvalidOperationException("Operation must be called from UI thread. Make sure you create your instance of HardwareHelperImplementation in the initialization modules of your app.");
			}
		}

		private void Initialize()
		{
			try
			{
				var dispView = Application.Context.Resources.DisplayMetrics;
				var width = dispView.WidthPixels / dispView.Xdpi; // result in inches
				var heigth = dispView.HeightPixels / dispView.Ydpi; // result in inches
				// in inches
				var screenSize = Math.Sqrt(Math.Pow(width, 2) + Math.Pow(heigth, 2));
				// Example: 1080x1920 px at 420 dpi gives about 2.57 by 4.57 in, a diagonal near
				// 5.2 in, so IsPhone.
				if (screenSize >= _tabletMinimumSizeThreshold)
				{
					IsTablet = true;
				}
				else
				{
					IsPhone = true;
				}
				// The nested try keeps a version parse failure from skipping the memory check;
				// IsLowEndDevice then stays false.
				try
				{
					string release = Android.OS.Build.VERSION.Release;
					// The part of the release string before the first dot is parsed as the major version.
					int androidVersion = int.Parse(release.Split('.')[0], CultureInfo.InvariantCulture);

					// Devices older than Android 5.0 are considered low end.
					IsLowEndDevice = androidVersion < 5;
				}
				catch (Exception ex)
				{
					ex.Log().Error("Could not detect/parse the device android major version.", ex);
				}

				// RAM is checked only when the version did not already mark the device as low end.
				if (!IsLowEndDevice)
				{
					using (var reader = new RandomAccessFile("/proc/meminfo", "r"))
					{
						try
						{
							// Only the first line is read. For example, 'MemTotal: 2048000 kB'
							// gives 2000 MB, which is not low end.
							string load = reader.ReadLine();

							// extract the number of memory
							string memory = load.Replace("MemTotal:", string.Empty).Trim();
							double ram = double.Parse(memory.Split(' ')[0], CultureInfo.InvariantCulture);

							// memory is in kbyte, convert in megabyte
							ram /= 1024;

							// we're low on memory
							IsLowEndDevice = ram < 900;
						}
						catch (Exception ex)
						{
							ex.Log().Error("Could not detect/parse the device total memory.", ex);
						}
						finally
						{
							reader.Close();
						}
					}
				}
			}
			catch (Exception ex)
			{
				// If the display metrics throw, IsPhone and IsTablet both stay false.
				ex.Log().Error("Could not detect if the device is a tablet or a phone.", ex);
			}

			// Set outside the try so they apply even when detection fails.
			IsAndroid = true;
			HasTouch = true;
			var mode = Application.Context.Resources.Configuration.UiMode;
			if (mode == UiMode.TypeDesk || mode == UiMode.TypeCar || mode == UiMode.TypeTelevision || mode == UiMode.TypeAppliance)
				IsHandheld = false;
			else IsHandheld = true;
			// Version holds the device model name, not the OS release.
			Version = Build.Model;
			this.Model = "{0}, {1}".InvariantCultureFormat(Build.Manufacturer, Build.Model);
		}
	}
}
