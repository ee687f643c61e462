// Stand-in for Android.OS: Bundle (a key/value bag), Build (the values of this machine), Looper and Handler (a main
// loop the host may run; with no main looper, posted work runs on the thread pool), StatFs and Environment (real folders).
using System;
using System.Collections.Generic;
using System.Threading;
using Android.Runtime;

namespace Android.OS
{
	public interface IParcelable : IJavaObject
	{
	}

	public class Bundle : Java.Lang.Object, IParcelable
	{
		readonly Dictionary<string, object> _values = new Dictionary<string, object>();

		internal void Put(string key, object value) => _values[key] = value;

		internal object Get(string key) => _values.TryGetValue(key, out var value) ? value : null;

		internal IEnumerable<KeyValuePair<string, object>> All => _values;

		public void PutString(string key, string value) => _values[key] = value;

		public string GetString(string key) => Get(key) as string;
	}

	public enum BuildVersionCodes
	{
		M = 23,
		Q = 29,
	}

	/// <summary>The device's build values: this machine's OS and name.</summary>
	public static class Build
	{
		public static string Manufacturer => System.Runtime.InteropServices.RuntimeInformation.OSDescription.Split(' ')[0];

		public static string Model => System.Environment.MachineName;

		public static class VERSION
		{
			public static BuildVersionCodes SdkInt => BuildVersionCodes.Q;

			public static string Release => "10";
		}
	}

	/// <summary>
	/// A message loop. The main looper belongs to the thread that calls PrepareMainLooper and then runs Loop; work
	/// posted to it waits until Loop runs it. Without a main looper, posted work runs on the thread pool.
	/// </summary>
	public sealed class Looper : Java.Lang.Object
	{
		static Looper _main;
		static readonly ThreadLocal<Looper> _mine = new ThreadLocal<Looper>();
		readonly System.Collections.Concurrent.BlockingCollection<Action> _queue = new System.Collections.Concurrent.BlockingCollection<Action>();

		public static Looper MainLooper => _main;

		public static Looper MyLooper() => _mine.Value;

		public static void Prepare() => _mine.Value ??= new Looper();

		public static void PrepareMainLooper()
		{
			Prepare();
			_main = _mine.Value;
		}

		/// <summary>Runs the posted work of this thread's looper until Quit.</summary>
		public static void Loop()
		{
			var looper = MyLooper() ?? throw new InvalidOperationException("No Looper; Looper.Prepare() wasn't called on this thread.");
			foreach (var action in looper._queue.GetConsumingEnumerable())
			{
				action();
			}
		}

		public void Quit() => _queue.CompleteAdding();

		internal bool Enqueue(Action action)
		{
			if (_queue.IsAddingCompleted)
			{
				return false;
			}
			_queue.Add(action);
			return true;
		}
	}

	public class Handler : Java.Lang.Object
	{
		readonly Looper _looper;

		public Handler(Looper looper)
		{
			_looper = looper;
		}

		public bool Post(Action action)
		{
			if (_looper != null && _looper.Enqueue(action))
			{
				return true;
			}
			ThreadPool.QueueUserWorkItem(_ => action());
			return true;
		}
	}

	/// <summary>Space of the file system that holds a path.</summary>
	public class StatFs : Java.Lang.Object
	{
		readonly string _path;

		public StatFs(string path)
		{
			_path = path;
		}

		public long AvailableBytes => new System.IO.DriveInfo(System.IO.Path.GetPathRoot(System.IO.Path.GetFullPath(_path))).AvailableFreeSpace;
	}

	public static class Environment
	{
		public static Java.IO.File DataDirectory => new Java.IO.File(Android.Content.ContextWrapper.AppFolder);
	}
}
