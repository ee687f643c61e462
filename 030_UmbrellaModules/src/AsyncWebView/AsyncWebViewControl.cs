using System;
using Windows.UI.Xaml.Controls;

namespace Umbrella.Web.WebView
{
	/// <summary>
	/// The web view of the application's pages; it learns whether the network is available through
	/// <see cref="IsNetworkAvailableSourceProvider"/>.
	/// </summary>
	public partial class AsyncWebView : Control
	{
		public static Func<IObservable<bool>> IsNetworkAvailableSourceProvider { get; set; }
	}
}
