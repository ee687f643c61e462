/*
 * Registers the map service through a factory lambda. The service gets an async callback that
 * returns the Uno context current whenever it is called, not one taken at registration.
 */
using System.Linq;
using velneNex.Umbrella.Presentation.Light;
using velneNex.Umbrella.Presentation.Light.Extensions.DynamicProperties;
using velneNex.Umbrella.Presentation.Light.Extensions;
using velneNex.Umbrella.Presentation.Xamarin;
using velneNex.Umbrella.Client.Commands;
using velneNex.Umbrella.Environment.DeviceSettings;

namespace UmbrellaApp.Modules.Map
{		
	[Umbrella.Modules.Base.ModuleAttribute(Phase = "Application", Position = Umbrella.Modules.Base.ModulePhasePosition.First)]
	public static class MapModule
	{
		public static void Initialize(velneNex.Umbrella.Patterns.IoC.Container container)
		{
			container.Register<Umbrella.Location.MapService.IMapService>(
				c =>
				{
					return new Umbrella.Location.MapService.MapService(
						async(ct) =>
						{
							// The token is ignored and the lambda finishes synchronously, since it
							// contains no await.
							return Uno.UI.ContextHelper.Current;
						}
					);
				}
			);
		}
	}
}
