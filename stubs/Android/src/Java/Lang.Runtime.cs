// Stand-in for Java.Lang.Runtime/Process (runs a command of this machine), Java.Lang.Thread's default handler of
// uncaught exceptions (kept; .NET's own unhandled-exception event hands exceptions to it) and SecurityException.
using System;
using System.IO;
using System.Threading.Tasks;
using Android.Runtime;

namespace Java.Lang
{
	public class Runtime : Object
	{
		static readonly Runtime _runtime = new Runtime();

		public static Runtime GetRuntime() => _runtime;

		public Process Exec(string[] cmdarray)
		{
			// Only standard output is piped; Java also pipes input and error.
			var info = new System.Diagnostics.ProcessStartInfo(cmdarray[0])
			{
				RedirectStandardOutput = true,
				UseShellExecute = false,
			};
			for (var i = 1; i < cmdarray.Length; i++)
			{
				info.ArgumentList.Add(cmdarray[i]);
			}
			try
			{
				return new Process(System.Diagnostics.Process.Start(info));
			}
			catch (System.ComponentModel.Win32Exception e)
			{
				throw new Java.IO.IOException($"Cannot run program \"{cmdarray[0]}\": {e.Message}");
			}
		}
	}

	public class Process : Object
	{
		readonly System.Diagnostics.Process _process;

		internal Process(System.Diagnostics.Process process)
		{
			_process = process;
		}

		public Stream InputStream => _process.StandardOutput.BaseStream;

		public async Task<int> WaitForAsync()
		{
			await _process.WaitForExitAsync();
			return _process.ExitCode;
		}
	}

	public class Thread : Object
	{
		static IUncaughtExceptionHandler _default;

		public static IUncaughtExceptionHandler DefaultUncaughtExceptionHandler
		{
			get => _default;
			set
			{
				if (_default == null && value != null)
				{
					AppDomain.CurrentDomain.UnhandledException += (s, e) =>
					{
						if (e.ExceptionObject is Throwable throwable)
						{
							// Exceptions that are not Java ones never reach the handler here.
							_default?.UncaughtException(null, throwable);
						}
					};
				}
				_default = value;
			}
		}

		public interface IUncaughtExceptionHandler : IJavaObject
		{
			void UncaughtException(Thread t, Throwable e);
		}
	}

	public class SecurityException : RuntimeException
	{
		public SecurityException(string message)
			: base(message)
		{
		}
	}
}
