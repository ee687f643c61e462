/*
 * Reports whether the current thread is the Android main looper thread. It compares
 * Looper.MyLooper with Looper.MainLooper and caches the answer per thread in thread-static fields.
 */
using System;
using Android.OS;

namespace velneNex.Umbrella.Presentation.Light
{
	public static class DesignTimeHelper
	{
		[ThreadStatic]
		private static bool? _forcedHasDispatcherAccess;

		/// <summary>
		/// Gets wether or not current thread has access to the main Dispatcher
		/// </summary>
		public static bool HasDispatcherAccess
		{
			get
			{
				if (_forcedHasDispatcherAccess != null)
				{
					return _forcedHasDispatcherAccess.Value;
				}

				// The first read on a thread computes and stores the result, and later reads on
				// that thread return the cached value.
				return _hasAccess ?? (_hasAccess = GetHasDispatcherAccess()).GetValueOrDefault();
			}
		}
		static Func<bool> _hasDispatcherAccessGetter;
		[ThreadStatic]
		private static bool? _hasAccess;
		public static Func<bool> HasDispatcherAccessGetter { set { _hasDispatcherAccessGetter = value; } }
		public static bool IsInDesignTool
		{
			get
			{
				_ = HasDispatcherAccess;
				return false;
			}
		}
		private static bool GetHasDispatcherAccess()
		{
			return Looper.MyLooper() == Looper.MainLooper;
		}
	}
}
