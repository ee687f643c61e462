/*
 * Registers the SMS service with the IoC container through a factory lambda. The service gets an
 * async callback that returns the Uno context current at the moment it is called, not a context
 * captured during registration.
 */
using System.Linq;
using velneNex.Umbrella.Presentation.Light;
using velneNex.Umbrella.Presentation.Light.Extensions.DynamicProperties;
using velneNex.Umbrella.Presentation.Light.Extensions;
using velneNex.Umbrella.Presentation.Xamarin;
using velneNex.Umbrella.Client.Commands;
using velneNex.Umbrella.Environment.DeviceSettings;

namespace Umbrella.Modules.Sms
{		
	[Umbrella.Modules.Base.ModuleAttribute(Phase = "Application", Position = Umbrella.Modules.Base.ModulePhasePosition.First)]
	public static class SmsModule
	{
		public static void Initialize(velneNex.Umbrella.Patterns.IoC.Container container)
		{
			container.Register<Umbrella.Social.Phone.ISmsService>(
				c =>
				{
					return new Umbrella.Social.Phone.SmsService(
						async(ct) =>
						{
							// The lambda contains no await, so it completes synchronously, and the
							// cancellation token is not consulted.
							return Uno.UI.ContextHelper.Current;
						}
					);
				}
			);
		}
	}
}
