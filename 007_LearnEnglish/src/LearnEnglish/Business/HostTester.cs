/*
 * Builds a plain-text network diagnostics report for one host name on Android. ExecuteTests first
 * collects device and app details from the environment service and API details from the API
 * service, then reads link addresses, routes and DNS servers from the active network's link
 * properties. It then runs probes: shell commands (ifconfig, ping, ping6), raw UDP DNS queries to
 * each DNS server, and raw HTTP and HTTPS requests to each resolved address. Addresses resolved by
 * DnsQuery feed the ping, HTTP and HTTPS sections. Most probes start together and are awaited in
 * creation order, and the probe methods return their own failures as text.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Net.Sockets;
using System.Threading.Tasks;
using System.Net;
using System.IO;
using System.Net.Security;
using System.Threading;
using Android.Net;
using DNS.Protocol;
using velneNex.Umbrella.Patterns.Feeds;
using DNS.Client;
using Uno.Collections;
using Android.Views;
using LearnEnglish.Client;

namespace LearnEnglish.Business
{
	public class HostTester
	{
		private readonly string _hostName;
		private readonly ConnectivityManager _connectivityManager;
		private readonly Umbrella.Environment.Environment.IEnvironmentService _environmentService;
		private readonly IApiService _apiService;
		/// <summary>
		/// Obtained once in the constructor and used by ExecuteShell to start every external
		/// command.
		/// </summary>
		private readonly Java.Lang.Runtime _runtime;

		public HostTester(
			string hostName,
			ConnectivityManager connectivityManager,
			Umbrella.Environment.Environment.IEnvironmentService environmentService,
			IApiService apiService)
		{
			_hostName = hostName;
			_connectivityManager = connectivityManager;
			_environmentService = environmentService;
			_apiService = apiService;
			
			_runtime = Java.Lang.Runtime.GetRuntime();
		}

		public async Task<string> ExecuteTests(CancellationToken ct)
		{
			// These two checks run before any output is built, and they return an error string
			// rather than throwing.
			if (_connectivityManager == null)
			{
				return "ERROR: connectivityManager not set";
			}

			if (string.IsNullOrWhiteSpace(_hostName))
			{
				return "ERROR: specify a hostname";
			}

			var network = _connectivityManager?.ActiveNetwork;
			var linkProperties = _connectivityManager?.GetLinkProperties(network);

			// When the link properties are null, all three lists become empty arrays. Their report
			// sections then show only headers, and no DNS queries or address pings are built from
			// them, though the host-name pings still run.
			var linkAddresses = linkProperties?.LinkAddresses.ToArray() ?? new LinkAddress[] { };
			var routes = linkProperties?.Routes.ToArray() ?? new RouteInfo[] { };
			var dns = linkProperties?.DnsServers.ToArray() ?? new Java.Net.InetAddress[] { };

			var output = new StringBuilder();

			var platform = "Android";
			output.AppendLine("**************************************");
			output.AppendLine("* LEARN ENGLISH NETWORK ERROR REPORT *");
			output.AppendLine("**************************************");
			output.AppendLine();
			output.AppendLine($"Date (UTC): {DateTimeOffset.UtcNow}");
			output.AppendLine();
			output.AppendLine($"Device Model: {_environmentService.DeviceName}{Environment.NewLine}");
			output.AppendLine($"Device Type: {_environmentService.DeviceType}{Environment.NewLine}");
			output.AppendLine($"Device Platform: {platform}{Environment.NewLine}");
			output.AppendLine($"Device OS Version: {_environmentService.OSVersionNumber}{Environment.NewLine}{Environment.NewLine}");
			output.AppendLine($"App Version: {_environmentService.AppVersion} ({_environmentService.AppBuildNumber}) {Environment.NewLine}");
			output.AppendLine($"App Information Version: {_environmentService.AppInformationalVersion} {Environment.NewLine}{Environment.NewLine}");
			output.AppendLine($"Network Type: {_environmentService.GetNetworkType()}{Environment.NewLine}");
			output.AppendLine($"Carrier: {_environmentService.GetCarrier()}{Environment.NewLine}{Environment.NewLine}");

			try
            {
				// Uses the ApiInfoData overload of Timeout, which throws TimeoutException after 10
				// seconds or when ct is cancelled (the cancelled delay wins WhenAny). The catch
				// below turns that into the "API INFO NOT AVAILABLE" line.
				var api = await Timeout(ct, _apiService.ApiInfo.ToTask(ct), 10);
				output.AppendLine($"API Name: {api.Name} {Environment.NewLine}");
				output.AppendLine($"API Environment: {api.Environment} {Environment.NewLine}");
				output.AppendLine($"API Version: {api.Version} {Environment.NewLine}{Environment.NewLine}");
			}
			catch(Exception e)
            {
				output.AppendLine($"API INFO NOT AVAILABLE - {e.Message}{Environment.NewLine}");
            }

			output.AppendLine();
			output.AppendLine("--------------");
			output.AppendLine("-- IFCONFIG --");
			output.AppendLine("--------------");
			output.AppendLine(await ExecuteShell(ct, new[] { "ifconfig" }, "network interfaces information"));

			output.AppendLine();
			output.AppendLine("-----------------------");
			output.AppendLine("-- NETWORK ADDRESSES --");
			output.AppendLine("-----------------------");
			foreach (var linkAddress in linkAddresses)
			{
				output.AppendLine(linkAddress.ToString());
			}

			output.AppendLine();
			output.AppendLine("--------------------");
			output.AppendLine("-- NETWORK ROUTES --");
			output.AppendLine("--------------------");
			foreach (var route in routes)
			{
				var def = route.IsDefaultRoute ? " --DEFAULT ROUTE--" : "";
				output.AppendLine(route.ToString() + def);
			}

			output.AppendLine();
			output.AppendLine("-----------------");
			output.AppendLine("-- DNS SERVERS --");
			output.AppendLine("-----------------");
			foreach (var server in dns)
			{
				output.AppendLine(server.ToString());
			}

			output.AppendLine();
			output.AppendLine("---------------");
			output.AppendLine("-- DNS TESTS --");
			output.AppendLine("---------------");
			// Converts each Java InetAddress to a .NET IPAddress through its textual host address,
			// so later code can use UdpClient and TcpClient.
			var servers = dns.Select(ip => IPAddress.Parse(ip.HostAddress)).ToArray();
			// ToArray starts every DnsQuery at once, so the queries run concurrently. Each server
			// is asked twice: with two servers there are four queries, the two A queries first and
			// then the two AAAA queries, and the loop below reports them in that order.
			var testQueries = servers.Select(ip => (ip, DnsQuery(ct, ip, false), "ipv4 (A)"))
				.Concat(servers.Select(ip => (ip, DnsQuery(ct, ip, true), "ipv6 (AAAA)")))
				.ToArray();

			// The capacity of 2 is only a starting size, because every answer address from every
			// server is added.
			var ips = new List<(IPAddress ip, string comment)>(2);
			foreach (var x in testQueries)
			{
				var queryResult = await x.Item2;
				output.AppendLine($"Response entires from dns server {x.ip} for {_hostName} {x.Item3} query:");
				output.AppendLine(queryResult.dnsResponse);
				output.AppendLine();
				// The same address can arrive from several servers. All entries share one comment,
				// so the later Distinct calls on these tuples remove such repeats.
				ips.AddRange(queryResult.ipResponse.Select(ip => (ip, "Resolved Hostname address.")));
			}

			output.AppendLine();
			output.AppendLine("----------------");
			output.AppendLine("-- PING TESTS --");
			output.AppendLine("----------------");
			// Ping targets are route gateways, DNS servers and local addresses, de-duplicated as
			// (InetAddress, comment) pairs, followed by the distinct resolved addresses. Each
			// route's comment contains the route text, so two routes with the same gateway still
			// give two pings. ToArray starts all pings now.
			var tests = routes.Select(route => (route.Gateway, $"route {route}"))
				.Concat(dns.Select(server => (server, "DNS Server")))
				.Concat(linkAddresses.Select(lip => (lip.Address, "Local Address")))
				.Distinct()
				.Select(x => (IPAddress.Parse(x.Item1.HostAddress), x.Item2))
				.Concat(ips.Distinct())
				.Select(ip => PingTest(ct, ip.Item1, ip.Item2))
				.ToArray();
			// These pass the host name string itself, so the ping command resolves it,
			// independently of the DnsQuery results.
			var testOfHost4 = PingTest(ct, _hostName, false, "Test hostname using ipv4");
			var testOfHost6 = PingTest(ct, _hostName, true, "Test hostname using ipv6");
			foreach (var pingResult in tests)
			{
				output.AppendLine(await pingResult);
			}
			output.AppendLine(await testOfHost4);
			output.AppendLine(await testOfHost6);

			// One HTTP probe on port 80 for each distinct resolved address. Each probe is capped
			// at 10 seconds, after which its report entry is "TIMEOUT!".
			var testOfHosts = ips.Distinct()
				.Select(ip => Timeout(ct, HttpTest(ct, new IPEndPoint(ip.Item1, 80)), 10))
				.ToArray();
			output.AppendLine();
			output.AppendLine("----------------");
			output.AppendLine("-- HTTP TESTS --");
			output.AppendLine("----------------");
			foreach(var httpResult in testOfHosts)
            {
				var httpOutput = await httpResult;
				output.AppendLine(httpOutput);
            }

			// These tasks are created only after every HTTP result has been awaited, so the HTTPS
			// probes run after the HTTP section, each capped at 12 seconds.
			var testOfHostsHttps = ips.Distinct()
				.Select(ip => Timeout(ct, HttpsTest(ct, new IPEndPoint(ip.Item1, 443)), 12))
				.ToArray();
			output.AppendLine();
			output.AppendLine("-----------------");
			output.AppendLine("-- HTTPS TESTS --");
			output.AppendLine("-----------------");
			foreach (var httpResult in testOfHostsHttps)
			{
				var httpsOutput = await httpResult;
				output.AppendLine(httpsOutput);
			}

			return output.ToString();
		}

		private Task<string> PingTest(
			CancellationToken ct,
			IPAddress address,
			string comment)
		{
			// Chooses ping6 for IPv6 addresses and ping for all others.
			var isV6 = address.AddressFamily == AddressFamily.InterNetworkV6;
			return PingTest(ct, address.ToString(), isV6: isV6, comment);
		}

		private Task<string> PingTest(
			CancellationToken ct,
			string address,
			bool isV6,
			string comment)
		{
			if (isV6)
			{
				// "-c 8" sends eight echo requests. ExecuteShell waits for the command to exit, so
				// each ping takes as long as those eight requests take.
				return ExecuteShell(ct, new[] { "ping6", "-c", "8", address }, comment);
			}
			else
			{
				return ExecuteShell(ct, new[] { "ping", "-c", "8", address }, comment);
			}
		}

		private async Task<(string dnsResponse, IPAddress[] ipResponse)> DnsQuery(
			CancellationToken ct,
			IPAddress dnsServer,
			bool isV6)
		{
			try
			{
				// RecursionDesired asks the server to resolve the name fully instead of returning
				// referrals. The question asks for AAAA records when isV6 is true and for A
				// records otherwise.
				var request = new Request { RecursionDesired = true, Id = 123 };
				request.Questions.Add(
					new Question(
						new Domain(this._hostName),
						isV6 ? RecordType.AAAA : RecordType.A,
						RecordClass.IN));
				var buffer = request.ToArray();

				// Creating the socket with the server's address family lets IPv6 DNS servers be
				// reached too.
				using var udpClient = new UdpClient(dnsServer.AddressFamily);

				// A single UDP datagram is sent with no retry; if no reply arrives within 10
				// seconds, a TimeoutException is reported as this query's result.
				await udpClient.SendAsync(buffer, request.Size, new IPEndPoint(dnsServer, 53));
				var receive = udpClient.ReceiveAsync();
				// A cancelled ct also completes the delay first, so cancellation is reported as a
				// timeout as well.
				if (await Task.WhenAny(receive, Task.Delay(TimeSpan.FromSeconds(10), ct)) != receive)
				{
					throw new TimeoutException();
				}
				var result = await receive;

				var response = Response.FromArray(result.Buffer);
				// Only A and AAAA answer records become addresses. Other answer records, such as
				// aliases, appear only in the text form of the response.
				var iprecords = response.AnswerRecords.OfType<DNS.Protocol.ResourceRecords.IPAddressResourceRecord>().Select(rr => rr.IPAddress).ToArray();

				return (response.ToString(), iprecords);
			}
			catch(Exception e)
			{
				// On any failure the report gets the full exception text, and the server
				// contributes no addresses to the later tests.
				return (e.ToString(), new IPAddress[0]);
			}
		}

		private async Task<string> ExecuteShell(
			CancellationToken ct, 
			string[] command,
			string comment)
		{
			try
			{
				// The command is passed as an argument array, so it runs directly rather than
				// through a shell.
				var process = _runtime.Exec(command);

				await process.WaitForAsync();

				// Only standard output is read, and only after the process has exited, so error
				// output does not appear in the report.
				using var reader = new StreamReader(process.InputStream);
				var commandOutput = await reader.ReadToEndAsync();

				// The result has the form "# comment", then ">" followed by the command line, then
				// the raw output, for example "# network interfaces information", ">ifconfig",
				// then the ifconfig output.
				return "# " + comment
					+ "\n>" + string.Join(" ", command) 
					+ "\n" + commandOutput;
			}
			catch (Exception e)
			{
				// On failure only the exception message is returned, without the comment or
				// command header.
				return e.Message;
			}
		}

		/// <summary>
		/// Sends a minimal GET request straight over TCP to the given IP and reads back just one
		/// line.
		/// </summary>
		private async Task<string> HttpTest(
			CancellationToken ct,
			IPEndPoint endpoint)
		{
			var output = new StringBuilder();
			try
			{

				using var tcp = new TcpClient();
				output.AppendLine($"Trying to connect to TCP endpoint {endpoint}...");
				await tcp.ConnectAsync(endpoint.Address, endpoint.Port);
				var stream = tcp.GetStream();
				output.AppendLine("Connected successfully.");

				using var w = new StreamWriter(stream);
				using var r = new StreamReader(stream);

				output.AppendLine("Sending \"GET / HTTP/1.1\"...");

				await w.WriteLineAsync("GET / HTTP/1.1");
				// The Host header carries the host name, because the connection targets a bare IP
				// address.
				await w.WriteLineAsync("HOST: " + _hostName);
				await w.WriteLineAsync();
				await w.FlushAsync();

				output.AppendLine("Waiting for http result...");
				// Only the first response line is read, normally the status line such as "HTTP/1.1
				// 200 OK"; headers and body are ignored.
				var statusLine = await r.ReadLineAsync();
				output.AppendLine(statusLine);
			}
			catch (Exception ex)
			{
				output.AppendLine("ERROR: " + ex.Message);
			}

			return output.ToString();
		}

		private async Task<string> HttpsTest(
			CancellationToken ct,
			IPEndPoint endpoint)
		{
			var output = new StringBuilder();
			try
			{
				using var tcp = new TcpClient();
				output.AppendLine($"Trying to connect to TCP endpoint {endpoint}...");
				await tcp.ConnectAsync(endpoint.Address, endpoint.Port);
				var stream = tcp.GetStream();
				output.AppendLine("Connected successfully, establishing secured channel...");

				// https
				using var securedStream = new SslStream(stream);
				output.AppendLine("Secured channel established... authenticating client.");
				// The host name is used as the target name for certificate name checks. A
				// certificate that fails validation throws, and the catch below reports it as an
				// ERROR line.
				await securedStream.AuthenticateAsClientAsync(_hostName);
				if (securedStream.IsAuthenticated)
				{
					output.AppendLine("Authenticated successfully.");
					// The certificate fields use ?. so an absent remote certificate prints empty
					// values instead of failing.
					output.AppendLine(
						$"HTTPS protocol={securedStream.SslProtocol}, "
						+ $"cert_hash=" + securedStream.RemoteCertificate?.GetCertHashString()
						+ ", serial=" + securedStream.RemoteCertificate?.GetSerialNumberString()
						+ ", expiration=" + securedStream.RemoteCertificate?.GetExpirationDateString() + "."
					);

					output.AppendLine("Trying https request...");
					using var w = new StreamWriter(securedStream);
					using var r = new StreamReader(securedStream);

					output.AppendLine("Sending \"GET / HTTP/1.1\"...");

					await w.WriteLineAsync("GET / HTTP/1.1");
					await w.WriteLineAsync("Host: " + _hostName);
					await w.WriteLineAsync();
					await w.FlushAsync();

					output.AppendLine("Waiting for http result...");
					var statusLine = await r.ReadLineAsync();
					output.AppendLine(statusLine);
				}
				else
				{
					output.AppendLine("Unable to authenticate the connection, stopping...");
				}

			}
			catch (Exception ex)
			{
				output.AppendLine("ERROR: " + ex.Message);
			}

			return output.ToString();
		}

		/// <summary>
		/// When the delay finishes first, the report entry is "TIMEOUT!". The probe task is not
		/// stopped, and its later result is ignored.
		/// </summary>
		private static async Task<string> Timeout(CancellationToken ct, Task<string> task, int seconds)
		{
			var timeout = Task.Delay(TimeSpan.FromSeconds(seconds), ct);

			if (await Task.WhenAny(timeout, task) == timeout)
			{
				return "TIMEOUT!";
			}
			else
			{
				return await task;
			}
		}

		/// <summary>
		/// Unlike the string overload, this one throws TimeoutException, so the caller's catch
		/// block writes the failure line.
		/// </summary>
		private static async Task<ApiInfoData> Timeout(CancellationToken ct, Task<ApiInfoData> task, int seconds)
		{
			var timeout = Task.Delay(TimeSpan.FromSeconds(seconds), ct);

			if (await Task.WhenAny(timeout, task) == timeout)
			{
				throw new TimeoutException();
			}
			else
			{
				return await task;
			}
		}
	}
}
