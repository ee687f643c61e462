// Stand-in for Android.Runtime.AndroidEnvironment.UnhandledExceptionRaiser: the app hears of exceptions nobody caught.
// Here those are the unhandled exceptions of the process and the faults of tasks nobody awaited (a handled one of
// those is marked observed).
using System;
using System.Threading.Tasks;

namespace Android.Runtime
{
	public class RaiseThrowableEventArgs : EventArgs
	{
		public RaiseThrowableEventArgs(Exception exception)
		{
			Exception = exception;
		}

		public Exception Exception { get; }

		public bool Handled { get; set; }
	}

	public static class AndroidEnvironment
	{
		static EventHandler<RaiseThrowableEventArgs> _raiser;
		static bool _hooked;

		public static event EventHandler<RaiseThrowableEventArgs> UnhandledExceptionRaiser
		{
			add
			{
				lock (typeof(AndroidEnvironment))
				{
					_raiser += value;
					if (!_hooked)
					{
						_hooked = true;
						AppDomain.CurrentDomain.UnhandledException += (s, e) =>
						{
							if (e.ExceptionObject is Exception exception)
							{
								_raiser?.Invoke(null, new RaiseThrowableEventArgs(exception));
							}
						};
						TaskScheduler.UnobservedTaskException += (s, e) =>
						{
							var args = new RaiseThrowableEventArgs(e.Exception.InnerExceptions.Count == 1 ? e.Exception.InnerException : e.Exception);
							_raiser?.Invoke(null, args);
							if (args.Handled)
							{
								e.SetObserved();
							}
						};
					}
				}
			}
			remove
			{
				lock (typeof(AndroidEnvironment))
				{
					_raiser -= value;
				}
			}
		}
	}
}
