// Stand-in for the rest of the phone: what the system does with intents an app starts. A started intent is kept
// in a list and written to the console (there is no browser, mail app or store on this machine).
using System;
using System.Collections.Generic;
using Android.Content;

namespace Android.App
{
	internal static class Device
	{
		static readonly List<Intent> _started = new List<Intent>();

		internal static IReadOnlyList<Intent> Started
		{
			get
			{
				lock (_started)
				{
					return _started.ToArray();
				}
			}
		}

		internal static void Start(Context context, Intent intent)
		{
			lock (_started)
			{
				_started.Add(intent);
			}
			Console.WriteLine($"[device] start activity: {intent.Action} {intent.Data}");
		}
	}
}
