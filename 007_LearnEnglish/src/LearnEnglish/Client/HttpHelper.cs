using System.Net.Http;

namespace LearnEnglish.Client
{
	/// <summary>
	/// The message handler of the application's HTTP calls: the platform's native handler.
	/// </summary>
	public static class HttpHelper
	{
		public static HttpMessageHandler GetHttpMessageHandler()
			=> new Xamarin.Android.Net.AndroidClientHandler();
	}
}
