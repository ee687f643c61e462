// Stand-in for Android.Widget.Toast: a short message shown over the app. Nothing is drawn; the shown text is written
// to the console and kept as the last shown toast.
using Android.Content;

namespace Android.Widget
{
	public enum ToastLength
	{
		Short = 0,
		Long = 1,
	}

	public class Toast : Java.Lang.Object
	{
		Toast(string text, ToastLength duration)
		{
			Text = text;
			Duration = duration;
		}

		/// <summary>The text of the toast shown last.</summary>
		internal static string LastShown { get; private set; }

		internal string Text { get; }

		public ToastLength Duration { get; }

		public static Toast MakeText(Context context, string text, ToastLength duration) => new Toast(text, duration);

		public void Show()
		{
			LastShown = Text;
			System.Console.WriteLine($"[device] toast: {Text}");
		}
	}
}
