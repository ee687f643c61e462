using System;
using System.Net;
using System.Net.Sockets;
using System.Reactive.Concurrency;
using System.Reactive.Linq;
using System.Text;
using System.Threading.Tasks;
using Umbrella.Environment.Network;
using Xunit;

namespace Tests.Device
{
	public class NetworkTests
	{
		/// <summary>Answers every HTTP request with 200 until stopped.</summary>
		private static TcpListener StartServer()
		{
			var listener = new TcpListener(IPAddress.Loopback, 0);
			listener.Start();
			_ = Task.Run(async () =>
			{
				try
				{
					while (true)
					{
						using var client = await listener.AcceptTcpClientAsync();
						var stream = client.GetStream();
						await stream.ReadAsync(new byte[4096]);
						await stream.WriteAsync(Encoding.ASCII.GetBytes("HTTP/1.1 200 OK\r\nContent-Length: 0\r\nConnection: close\r\n\r\n"));
					}
				}
				catch (Exception)
				{
					// stopped
				}
			});
			return listener;
		}

		[Fact]
		public async Task A_connectivity_change_tests_the_network_again()
		{
			var server = StartServer();
			var url = $"http://127.0.0.1:{((IPEndPoint)server.LocalEndpoint).Port}/";
			using var service = new NetworkService(TaskPoolScheduler.Default, isNetworkAvailableByDefault: false, urlToPing: url);
			var values = service.GetAndObserveIsNetworkAvailable().Replay();
			using var _ = values.Connect();

			Assert.True(await values.FirstAsync().Timeout(TimeSpan.FromSeconds(10)));

			server.Stop();
			global::Android.App.Application.Context.SendBroadcast(new global::Android.Content.Intent(global::Android.Net.ConnectivityManager.ConnectivityAction));

			Assert.False(await values.Skip(1).FirstAsync().Timeout(TimeSpan.FromSeconds(10)));
		}
	}
}
