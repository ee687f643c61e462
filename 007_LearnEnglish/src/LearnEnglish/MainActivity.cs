/*
 * Android activity that also opens for VIEW intents on a custom URI scheme, including links from
 * browsers, and initializes CrossMediaManager with itself once the base OnCreate has run.
 */
using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using MediaManager;

namespace LearnEnglish
{
	[IntentFilter(new[] { "android.intent.action.VIEW" }, Categories = new[] { "android.intent.category.DEFAULT", "android.intent.category.BROWSABLE" }, DataScheme = "ngl-lewtt")]
	public class MainActivity : Windows.UI.Xaml.ApplicationActivity
	{
		protected override void OnCreate(Bundle savedInstanceState)
		{
			base.OnCreate(savedInstanceState);
			CrossMediaManager.Current.Init(this);
		}
	}
}
