// Stand-in for Android.Content.Res: the resources of the app on a phone-sized screen (1080 x 1920 at 420 dpi) in
// normal (handheld) UI mode.
namespace Android.Content.Res
{
	public enum UiMode
	{
		TypeUndefined = 0,
		TypeNormal = 1,
		TypeDesk = 2,
		TypeCar = 3,
		TypeTelevision = 4,
		TypeAppliance = 5,
		TypeWatch = 6,
	}

	public partial class Resources : Java.Lang.Object
	{
		public Android.Util.DisplayMetrics DisplayMetrics { get; } = new Android.Util.DisplayMetrics();

		public Configuration Configuration { get; } = new Configuration();
	}

	public class Configuration : Java.Lang.Object
	{
		public UiMode UiMode { get; set; } = UiMode.TypeNormal;
	}
}

namespace Android.Util
{
	public class DisplayMetrics : Java.Lang.Object
	{
		public int WidthPixels { get; set; } = 1080;

		public int HeightPixels { get; set; } = 1920;

		public float Xdpi { get; set; } = 420f;

		public float Ydpi { get; set; } = 420f;
	}
}
