/*
 * Finds a free loopback port by binding a TcpListener to port 0 and reading the assigned port,
 * then serves that address with an HttpListener in a background loop. Each accepted request runs
 * the handler on the thread pool, then closes the response on success or aborts it on an
 * exception. Dispose closes the listener, which makes GetContextAsync throw and ends the loop.
 */
using System;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using System.Threading.Tasks;

namespace Tests.Web
{
	/// <summary>
	/// An HTTP server on 127.0.0.1 that answers each request with the given handler, and counts them.
	/// </summary>
	public sealed class LocalServer : IDisposable
	{
		private readonly HttpListener _listener = new HttpListener();
		private readonly Func<HttpListenerContext, Task> _handler;
		private int _requests;

		public LocalServer(Func<HttpListenerContext, Task> handler)
		{
			_handler = handler;
			var probe = new TcpListener(IPAddress.Loopback, 0);
			probe.Start();
			var port = ((IPEndPoint)probe.LocalEndpoint).Port;
			probe.Stop();

			Root = new Uri($"http://127.0.0.1:{port}/");
			_listener.Prefixes.Add(Root.ToString());
			_listener.Start();
			_ = Serve();
		}

		public Uri Root { get; }

		public int Requests => Volatile.Read(ref _requests);

		private async Task Serve()
		{
			while (_listener.IsListening)
			{
				HttpListenerContext context;
				try
				{
					context = await _listener.GetContextAsync();
				}
				catch (Exception)
				{
					return;
				}
				Interlocked.Increment(ref _requests);
				// Not awaited, so a handler blocked on a gate does not stop the next request from
				// being accepted.
				_ = Task.Run(async () =>
				{
					try
					{
						await _handler(context);
						context.Response.Close();
					}
					catch (Exception)
					{
						context.Response.Abort();
					}
				});
			}
		}

		/// <summary>
		/// Sets status and length but leaves closing the response to Serve once the handler
		/// returns.
		/// </summary>
		public static async Task Write(HttpListenerContext context, int status, string body)
		{
			var bytes = System.Text.Encoding.UTF8.GetBytes(body);
			context.Response.StatusCode = status;
			context.Response.ContentLength64 = bytes.Length;
			await context.Response.OutputStream.WriteAsync(bytes, 0, bytes.Length);
		}

		public void Dispose() => _listener.Close();
	}
}
