/*
 * Android application class that turns off Uno's UWP default styles in its static constructor,
 * before any instance exists, then passes a new App and the Java handle to NativeApplication.
 */
using System;
using Android.App;
using Android.Graphics;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Windows.UI.Xaml;

namespace LearnEnglish
{
	[Application(
		Label = "@string/ApplicationName", 
		LargeHeap = true, 
		HardwareAccelerated = true,
		Theme = "@style/AppTheme", 
		AllowBackup = false,
		ResizeableActivity = false)]
	public class Application : Windows.UI.Xaml.NativeApplication
	{
		static Application()
		{
			Uno.UI.FeatureConfiguration.Style.UseUWPDefaultStyles = false;
		}

		public Application(IntPtr javaReference, JniHandleOwnership transfer)
			: base(new App(), javaReference, transfer)
		{
		}
	}
}
