/*
 * Fetches a remote asset by URL with a chosen Accept header and exposes it as a feed that yields
 * the response body copied into a MemoryStream. Each request wraps the URL and the endpoint's
 * container in a nested repository, builds a GET query carrying the header, and awaits it as a
 * task tied to the feed's cancellation token. The constructor stores the container before calling
 * Initialize.
 */
using velneNex.Umbrella.Web.Query;
using System.IO;
using System.Reactive.Concurrency;
using Uno.FuncAsync;
using Umbrella.Modules;
using System.Net.Http;
using System.Reactive.Threading.Tasks;
using System.Reactive.Linq;
using velneNex.Umbrella.Patterns.Feeds.Building;
using velneNex.Umbrella.Patterns.IoC;
using Umbrella.Feeds;
using Uno.Extensions;
using velneNex.Umbrella.Patterns.Feeds;
using Uno;

namespace LearnEnglish.Client
{
	[GeneratedFeeds]
	public partial class AssetsEndpoint : IAssetsEndpoint
	{
		class ImageRepository : IRepository, IServiceLocatorProvider
		{
			public System.Uri BaseUri { get; private set; }
			public Microsoft.Practices.ServiceLocation.IServiceLocator ServiceLocator { get; private set; }

			public ImageRepository(System.Uri baseUri, Microsoft.Practices.ServiceLocation.IServiceLocator locator)
			{
				this.BaseUri = baseUri;
				ServiceLocator = locator;
			}
		}

		private readonly Container _container;

		public Feed<(string url, string acceptHeader), MemoryStream> Asset { get; } = GetFeed(that => that.FeedFromAsync<(string url, string acceptHeader), MemoryStream>(async (ct, input) =>
		{
			// input.url must be a valid absolute URI string, or the Uri constructor throws before
			// any request is sent.
			var responseTask = ((IRepository)new ImageRepository(new System.Uri(input.url), that._container))
				.Get()
				.Header("Accept", input.acceptHeader)
				.ToQuery(HttpHelper.GetHttpMessageHandler)
				.Select(r => r.Stream.ToMemoryStream())
				.ToTask(ct);

			return await responseTask;
		}));

		public AssetsEndpoint(
			Feed<ApiEndpointConfiguration> config,
			Container container)
		{
			// The feed lambda reads _container through "that", so the field must be set before
			// Initialize runs.
			this._container = container;
			Initialize();
		}
	}
}
