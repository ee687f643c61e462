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
