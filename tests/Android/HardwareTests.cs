using Umbrella.Environment.Hardware;
using Xunit;

namespace Tests.Device
{
	public class HardwareTests
	{
		[Fact]
		public void Screens_of_6_8_inches_or_more_are_tablets()
		{
			var metrics = global::Android.App.Application.Context.Resources.DisplayMetrics;
			var (width, height) = (metrics.WidthPixels, metrics.HeightPixels);
			try
			{
				// 1080 x 1920 at 420 dpi: a 5.2 inch diagonal.
				Assert.True(new HardwareHelperImplementation().IsPhone);

				// 1680 x 2688 at 420 dpi: 4 x 6.4 inches, a 7.5 inch diagonal.
				(metrics.WidthPixels, metrics.HeightPixels) = (1680, 2688);
				Assert.False(new HardwareHelperImplementation().IsPhone);
			}
			finally
			{
				(metrics.WidthPixels, metrics.HeightPixels) = (width, height);
			}
		}
	}
}
