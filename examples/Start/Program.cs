// The start: does what Android does to host the app, and no more. It constructs the application, runs its creation,
// creates the main activity with a launcher intent (or a VIEW intent carrying the link given on the command line),
// drives the activity lifecycle through Instrumentation and runs the main looper, where the UI dispatcher's work runs.
// It prints the page shown after each navigation.
//   dotnet run --project examples/Start [-- [--seconds N] [ngl-lewtt://login?auth_token=...&environment=...]]
// The app reaches its server through LEARNENGLISH_SERVER (see README). Ends on Ctrl+C, at the end of its input, or
// after N seconds when --seconds is given.
using System;
using System.Threading;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Umbrella.Modules.Application;

namespace LearnEnglish.Start
{
	public static class Program
	{
		public static int Main(string[] args)
		{
			string link = null;
			int? seconds = null;
			for (var i = 0; i < args.Length; i++)
			{
				if (args[i] == "--seconds" && i + 1 < args.Length && int.TryParse(args[i + 1], out var n))
				{
					seconds = n;
					i++;
				}
				else if (link == null && !args[i].StartsWith("--"))
				{
					link = args[i];
				}
				else
				{
					Console.Error.WriteLine("usage: Start [--seconds N] [link]");
					return 2;
				}
			}

			// This thread is the app's main (UI) thread: posted UI work waits in its looper until Loop runs it.
			Looper.PrepareMainLooper();
			var looper = Looper.MainLooper;
			var instrumentation = new Instrumentation();

			var application = new LearnEnglish.Application(IntPtr.Zero, JniHandleOwnership.DoNotTransfer);
			instrumentation.CallApplicationOnCreate(application);

			var activity = new LearnEnglish.MainActivity
			{
				Intent = link == null
					? new Intent("android.intent.action.MAIN")
					: new Intent(Intent.ActionView, Android.Net.Uri.Parse(link)),
			};
			instrumentation.CallActivityOnCreate(activity, null);
			instrumentation.CallActivityOnStart(activity);
			instrumentation.CallActivityOnResume(activity);

			var frame = (Windows.UI.Xaml.Window.Current.Content as INavigationFrameProvider)?.NavigationFrame;
			if (frame == null)
			{
				Console.Error.WriteLine("The window shows no navigation frame: " + Windows.UI.Xaml.Window.Current.Content);
			}
			else
			{
				frame.Navigated += (s, e) => Show(e.Content);
				if (frame.Content != null)
				{
					Show(frame.Content);
				}
			}

			Console.CancelKeyPress += (s, e) =>
			{
				e.Cancel = true;
				looper.Quit();
			};
			var timer = seconds is int limit ? new Timer(_ => looper.Quit(), null, TimeSpan.FromSeconds(limit), Timeout.InfiniteTimeSpan) : null;
			if (timer == null)
			{
				new Thread(() =>
				{
					while (Console.In.ReadLine() != null)
					{
					}
					looper.Quit();
				}) { IsBackground = true }.Start();
			}

			Looper.Loop();
			timer?.Dispose();

			instrumentation.CallActivityOnPause(activity);
			instrumentation.CallActivityOnStop(activity);
			instrumentation.CallActivityOnDestroy(activity);
			Console.WriteLine("Stopped.");
			return 0;
		}

		private static void Show(object page)
			=> Console.WriteLine($"{DateTime.Now:HH:mm:ss} page shown: {page?.GetType().FullName}");
	}
}
