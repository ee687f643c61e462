// Stand-in for the lesson server, run alone: dotnet run --project stubs/LessonServer -- --port N
// (no port given: 5080; port 0: a free one). Serves until Ctrl+C.
using System;
using System.Threading;

namespace StandIns
{
	public static class Program
	{
		public static int Main(string[] args)
		{
			var port = 5080;
			var index = Array.IndexOf(args, "--port");
			if (index >= 0 && (index + 1 >= args.Length || !int.TryParse(args[index + 1], out port)))
			{
				Console.Error.WriteLine("usage: LessonServer [--port N]");
				return 2;
			}

			using (var server = LessonServer.Start(port))
			using (var stop = new ManualResetEventSlim())
			{
				Console.CancelKeyPress += (s, e) => { e.Cancel = true; stop.Set(); };
				Console.WriteLine($"Lesson server stand-in listening on {server.BaseUri}");
				Console.WriteLine($"Point the program at it with LEARNENGLISH_SERVER={server.BaseUri}");
				Console.WriteLine($"Forced update (412): {(server.ForceUpdate ? "on" : "off")}; switch with POST or DELETE {server.BaseUri}_control/force-update");
				stop.Wait();
			}
			return 0;
		}
	}
}
