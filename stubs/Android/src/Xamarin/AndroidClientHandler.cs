// Stand-in for Xamarin.Android.Net.AndroidClientHandler, the device's HTTP handler. It sends through .NET's handler;
// when the environment variable LEARNENGLISH_SERVER holds an absolute URI, every request goes to that server instead
// (scheme, host and port replaced; path and query kept), so the program can run against the stand-in lesson server.
using System;
using System.Net.Http;
using System.Threading;
using System.Threading.Tasks;

namespace Xamarin.Android.Net
{
	public class AndroidClientHandler : HttpClientHandler
	{
		public const string ServerVariable = "LEARNENGLISH_SERVER";

		protected override Task<HttpResponseMessage> SendAsync(HttpRequestMessage request, CancellationToken cancellationToken)
		{
			if (request.RequestUri != null
				&& request.RequestUri.IsAbsoluteUri
				&& Uri.TryCreate(Environment.GetEnvironmentVariable(ServerVariable), UriKind.Absolute, out var server))
			{
				request.RequestUri = new UriBuilder(request.RequestUri)
				{
					Scheme = server.Scheme,
					Host = server.Host,
					Port = server.Port,
				}.Uri;
			}
			return base.SendAsync(request, cancellationToken);
		}
	}
}
