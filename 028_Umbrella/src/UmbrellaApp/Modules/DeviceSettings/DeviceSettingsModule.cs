/*
 * Registers the device settings service through a factory lambda. The service gets an async
 * callback that returns the Uno context current each time it is called, rather than one captured
 * at registration.
 */
using System;
using System.Linq;
using velneNex.Umbrella.Presentation.Light;
using velneNex.Umbrella.Presentation.Light.Extensions.DynamicProperties;
using velneNex.Umbrella.Presentation.Light.Extensions;
using velneNex.Umbrella.Presentation.Xamarin;
using velneNex.Umbrella.Client.Commands;
using velneNex.Umbrella.Environment.DeviceSettings;

namespace UmbrellaApp.Modules.DeviceSettings
{		
	[Umbrella.Modules.Base.ModuleAttribute(Phase = "Application", Position = Umbrella.Modules.Base.ModulePhasePosition.First)]
	public static class DeviceSettingsModule
	{
		public static void Initialize(velneNex.Umbrella.Patterns.IoC.Container container)
		{
			container.Register<Umbrella.Environment.DeviceSettings.IDeviceSettingsService>(
				c =>
				{
					return new Umbrella.Environment.DeviceSettings.DeviceSettingsService(
						async(ct) =>
						{
							// The cancellation token is ignored, and the lambda completes
							// synchronously.
							return Uno.UI.ContextHelper.Current;
						}
					);
				}
			);
		}
	}
}
