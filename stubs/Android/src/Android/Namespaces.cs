// Stand-in types that give the namespaces some parts import (with `using`) and use nothing of: Android.Net.Wifi,
// Android.Security.Keystore, Javax.Crypto, Android.Text, Android.Text.Style, Android.Appwidget. Each holds one empty type named after a
// class of that namespace. Also the small graphics, animation and input method types the views name.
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

namespace Android.Graphics
{
	public sealed class Bitmap : Java.Lang.Object
	{
	}
}

namespace Android.Graphics.Drawables
{
	public class BitmapDrawable : Drawable
	{
	}
}

namespace Android.Text
{
	public interface ITextWatcher : Android.Runtime.IJavaObject
	{
	}
}

namespace Android.Text.Style
{
	public abstract class CharacterStyle : Java.Lang.Object
	{
	}
}

namespace Android.Views.Animations
{
	public interface IInterpolator : Android.Runtime.IJavaObject
	{
	}
}

namespace Android.Views.InputMethods
{
	/// <summary>The action of a text field's enter key.</summary>
	public enum ImeAction
	{
		Unspecified = 0,
		None = 1,
		Go = 2,
		Search = 3,
		Send = 4,
		Next = 5,
		Done = 6,
	}
}

namespace Android.Text
{
	[System.Flags]
	public enum InputTypes
	{
		Null = 0,
		ClassText = 1,
		ClassNumber = 2,
		ClassPhone = 3,
		TextVariationEmailAddress = 32,
		TextVariationPassword = 128,
	}
}

namespace Android.Views
{
	[System.Flags]
	public enum GravityFlags
	{
		NoGravity = 0,
		Top = 48,
		Bottom = 80,
		Left = 3,
		Right = 5,
		CenterVertical = 16,
		CenterHorizontal = 1,
		Center = 17,
	}

	public abstract class LayoutInflater : Java.Lang.Object
	{
	}

	public class GestureDetector : Java.Lang.Object
	{
	}
}

namespace Android.Appwidget
{
	public class AppWidgetManager : Java.Lang.Object
	{
	}
}
