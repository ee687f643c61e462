/*
 * Reports whether the current thread runs the Android main looper and caches that answer per
 * thread. A per-thread forced value, when set, overrides the check.
 */
using System;
using Android.OS;

namespace velneNex.Umbrella.Presentation.Light
{
	internal static class DesignTimeHelper
	{
		[ThreadStatic]
		private static bool? _forcedHasDispatcherAccess;

		[ThreadStatic]
		private static bool? _hasAccess;

		internal static bool HasDispatcherAccess => _forcedHasDispatcherAccess ?? _hasAccess ?? (_hasAccess = GetHasDispatcherAccess()) ?? false;

		private static bool GetHasDispatcherAccess()
		{
			return Looper.MyLooper() == Looper.MainLooper;
		}
	}
}
