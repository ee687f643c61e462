// Stand-in for Java.Security.KeyStore (the device key store the biometry part opens) and Java.Util.Concurrent.IExecutor.

namespace Java.Security
{
	public class KeyStore : Java.Lang.Object
	{
		bool _loaded;

		public static KeyStore GetInstance(string type) => new KeyStore();

		public void Load(ILoadStoreParameter param) => _loaded = true;

		public interface ILoadStoreParameter : Android.Runtime.IJavaObject
		{
		}
	}
}

namespace Java.Util.Concurrent
{
	public interface IExecutor : Android.Runtime.IJavaObject
	{
	}
}
