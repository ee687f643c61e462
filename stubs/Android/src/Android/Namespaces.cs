// Stand-in types that give the namespaces some parts import (with `using`) and use nothing of: Android.Net.Wifi,
// Android.Security.Keystore and Javax.Crypto. Each holds one empty type named after the class the import is for.
namespace Android.Net.Wifi
{
	public class WifiManager : Java.Lang.Object
	{
	}
}

namespace Android.Security.Keystore
{
	public static class KeyProperties
	{
	}
}

namespace Javax.Crypto
{
	public class Cipher : Java.Lang.Object
	{
	}
}

namespace Android.Graphics
{
	/// <summary>An ARGB color.</summary>
	public struct Color
	{
		public Color(int argb)
		{
			Argb = argb;
		}

		public int Argb { get; }
	}
}

namespace Android.Graphics
{
	public static class PorterDuff
	{
		public enum Mode
		{
			Clear = 0,
			Src = 1,
			Dst = 2,
			SrcOver = 3,
			SrcIn = 5,
			SrcAtop = 9,
			Multiply = 13,
		}
	}
}

namespace Android.Graphics.Drawables
{
	public abstract class Drawable : Java.Lang.Object
	{
	}
}

namespace Android.Content.Res
{
	public class ColorStateList : Java.Lang.Object
	{
	}
}
