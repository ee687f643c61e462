/*
 * Checks ApiEndpointBase against a local HTTP server whose routes answer info, echo, a 307
 * redirect, a 401 and a 404. CreateEndpoint builds a fresh container, configuration and cache over
 * the same temporary folder, so a second endpoint sees what the first one cached. SampleEndpoint
 * declares its feed and intents in property initializers and hands them the endpoint as owner in
 * its constructor. Dispose stops the server and deletes the cache folder.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Reactive.Concurrency;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using Umbrella.Patterns.Laziness;
using Umbrella.Web.Query.Interpreters;
using Uno.Serialization;
using velneNex.Umbrella.Patterns.Feeds;
using velneNex.Umbrella.Patterns.Feeds.Building;
using velneNex.Umbrella.Patterns.IoC;
using velneNex.Umbrella.Services.Contract.Persistence;
using velneNex.Umbrella.Web;
using velneNex.Umbrella.Web.Cache;
using velneNex.Umbrella.Web.Query;
using velneNex.Umbrella.Web.Query.Interpreters;
using Xunit;

namespace Tests.Web
{
	// One collection with AppServerTests, whose assets endpoint calls ToQuery while a test here sets the custom factory.
	[Collection("Queries")]
	public class ApiEndpointTests : IDisposable
	{
		/// <summary>
		/// xUnit creates one instance per test, so every test gets its own cache folder.
		/// </summary>
		private readonly DirectoryInfo _storage = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "web-tests-" + Guid.NewGuid().ToString("N")));
		/// <summary>
		/// Placed before the error interpreter, so it sees 401 responses before they become
		/// exceptions.
		/// </summary>
		private readonly HttpStatusExtractorInterpreter _unauthorized = new HttpStatusExtractorInterpreter(HttpStatusCode.Unauthorized);
		private readonly LocalServer _server;
		/// <summary>
		/// Incremented on the server's threads, hence Interlocked.
		/// </summary>
		private int _infoRequests;

		public ApiEndpointTests()
		{
			_server = new LocalServer(async context =>
			{
				switch (context.Request.Url.AbsolutePath)
				{
					case "/info":
						Interlocked.Increment(ref _infoRequests);
						await LocalServer.Write(context, 200, "{\"Name\":\"info\"}");
						break;
					case "/echo":
						await LocalServer.Write(context, 200, await new StreamReader(context.Request.InputStream).ReadToEndAsync());
						break;
					case "/old-info":
						// A relative location, so the client has to resolve 'info' against the
						// request URL: /old-info leads to /info.
						context.Response.AddHeader("Location", "info");
						await LocalServer.Write(context, 307, "");
						break;
					case "/secret":
						await LocalServer.Write(context, 401, "");
						break;
					default:
						// Any other path, such as /missing, gets a 404 whose JSON body the error
						// test reads back as ResponsePayload.
						await LocalServer.Write(context, 404, "{\"error\":\"nope\"}");
						break;
				}
			});
		}

		private SampleEndpoint CreateEndpoint()
		{
			var container = new Container();
			container.Register<IObjectSerializer>(new JsonObjectSerializer());
			container.Register<IQueryBuilderFactory>(new QueryBuilderFactory(container, TaskPoolScheduler.Default));
			// The cache test relies on the feed strategy letting the second endpoint get Info from
			// the cache.
			var config = new ApiEndpointConfiguration(container)
			{
				RootUri = _server.Root,
				DefaultFeedFetchStrategy = ApiEndpointFetchStrategy.LocationAndRemote,
				DefaultIntentFetchStrategy = ApiEndpointFetchStrategy.RemoteOnly,
			};
			var interpreters = InterpreterBuilder.DefaultPipeline.InsertInterpreterBefore<HttpErrorInterpreter>(_unauthorized);
			// The cache is stored under _storage and shared by every endpoint this instance
			// creates.
			var cache = new CacheService(TaskPoolScheduler.Default, TaskPoolScheduler.Default, TaskPoolScheduler.Default, new TestStorage(_storage));
			return new SampleEndpoint(new ConfigStore().FeedFromValue(config), interpreters, cache);
		}

		[Fact]
		public async Task A_feed_is_fetched_once_then_served_from_the_cache_and_an_intent_gives_what_its_interpreter_makes()
		{
			using (var first = CreateEndpoint())
			{
				Assert.Equal("info", (await first.Info.ToTask(CancellationToken.None)).Name);
				// The server echoes the form body name=hello+you (the space is encoded as '+'),
				// and Echo's interpreter upper-cases it.
				Assert.Equal("NAME=HELLO+YOU", await first.Echo.Execute(CancellationToken.None, "hello you"));
			}
			using (var second = CreateEndpoint())
			{
				Assert.Equal("info", (await second.Info.ToTask(CancellationToken.None)).Name);
			}
			// One /info request across both endpoints: the second endpoint's Info came from the
			// cache.
			Assert.Equal(1, _infoRequests);
		}

		[Fact]
		public async Task Error_statuses_become_exceptions_after_the_status_interpreters_saw_them()
		{
			var seen = new List<HttpStatusCode>();
			// Disposing the subscription at the end of the block stops the recording.
			using (_unauthorized.ObserveMatchingResponses().Subscribe(response => seen.Add(response.code)))
			using (var endpoint = CreateEndpoint())
			{
				var unauthorized = await Assert.ThrowsAsync<WebExceptionWithResponse>(() => endpoint.Fetch.Execute(CancellationToken.None, "secret"));
				var missing = await Assert.ThrowsAsync<WebExceptionWithResponse>(() => endpoint.Fetch.Execute(CancellationToken.None, "missing"));

				Assert.Equal(HttpStatusCode.Unauthorized, unauthorized.StatusCode);
				Assert.Equal(HttpStatusCode.NotFound, missing.StatusCode);
				Assert.Equal("{\"error\":\"nope\"}", missing.ResponsePayload);
				// Only the 401 matched the unauthorized interpreter; the 404 was turned into an
				// exception without passing through it.
				Assert.Equal(new[] { HttpStatusCode.Unauthorized }, seen);
			}
		}

		[Fact]
		public async Task A_post_redirected_to_a_relative_location_is_sent_there()
		{
			using (var endpoint = CreateEndpoint())
			{
				Assert.Equal("info", (await endpoint.Send.Execute(CancellationToken.None, "old-info")).Name);
			}
		}

		[Fact]
		public void A_custom_query_execution_builds_the_queries_and_refuses_a_handler_factory_beside_it()
		{
			var builder = ((IQueryBuilderFactory)new QueryBuilderFactory(new Container(), TaskPoolScheduler.Default)).Get(_server.Root);
			IQuery made = null;
			// A static hook, reset in finally so that other tests in the collection never run with
			// it.
			QueryExecutionExtensions.CustomQueryExecutionFactory = query => made = new QueryExecution(query);
			try
			{
				var query = builder.ToQuery();

				Assert.Same(made, query);
				// Asking for a handler factory while the custom factory is set throws.
				Assert.Throws<InvalidOperationException>(() => builder.ToQuery(() => new System.Net.Http.HttpClientHandler()));
			}
			finally
			{
				QueryExecutionExtensions.CustomQueryExecutionFactory = null;
			}
		}

		public void Dispose()
		{
			_server.Dispose();
			_storage.Delete(recursive: true);
		}

		public sealed class Item
		{
			public string Name { get; set; }
		}

		private sealed class SampleEndpoint : ApiEndpointBase
		{
			/// <summary>
			/// Property initializers cannot use this, so each member is defined with a parameter
			/// (that) for its owner, and the constructor supplies this endpoint as that owner.
			/// </summary>
			public SampleEndpoint(Feed<ApiEndpointConfiguration> config, InterpreterBuilder interpreters, ICacheService cache)
				: base(config, TaskPoolScheduler.Default, interpreters, cache)
			{
				((ISupportLazyOwnership<ApiEndpointBase>)Info).SetOwner(this);
				((ISupportLazyOwnership<ApiEndpointBase>)Echo).SetOwner(this);
				((ISupportLazyOwnership<ApiEndpointBase>)Fetch).SetOwner(this);
				((ISupportLazyOwnership<ApiEndpointBase>)Send).SetOwner(this);
			}

			/// <summary>
			/// GET root/info, parsed into Item by the container's serializer.
			/// </summary>
			public Feed<Item> Info { get; } = GetFeed<Item>(that => that.Query(repository => repository.Get().AppendPath("info")));

			public Intent<string, string> Echo { get; } = GetIntent<string, string>(that => that
				.Query((repository, name) => repository.Post().AppendPath("echo").PayloadParam("name", name))
				.Interpret(async (ct, response, inner) => (await response.ParseContent<string>(ct, async (ct2, stream) => await new StreamReader(stream).ReadToEndAsync())).ToUpperInvariant()));

			public Intent<string, Item> Fetch { get; } = GetIntent<string, Item>(that => that.Query((repository, path) => repository.Get().AppendPath(path)));

			public Intent<string, Item> Send { get; } = GetIntent<string, Item>(that => that.Query((repository, path) => repository.Post().AppendPath(path)));
		}

		private sealed class ConfigStore : IFeedStore
		{
			/// <summary>
			/// FeedStoreId.Next gives each store its own id.
			/// </summary>
			public long Id { get; } = global::Umbrella.Feeds.Building.FeedStoreId.Next();

			public IScheduler Scheduler => TaskPoolScheduler.Default;
		}

		private sealed class TestStorage : IIsolatedStorageService
		{
			private readonly DirectoryInfo _root;

			public TestStorage(DirectoryInfo root) => _root = root;

			/// <summary>
			/// CreateSubdirectory returns the folder if it already exists, so a later cache finds
			/// what an earlier one wrote.
			/// </summary>
			public DirectoryInfo GetDirectory(string name) => _root.CreateSubdirectory(name);
		}

		private sealed class JsonObjectSerializer : IObjectSerializer
		{
			public bool IsSerializable(Type valueType) => true;
			/// <summary>
			/// Only parsing is implemented; System.Text.Json matches property names
			/// case-sensitively by default, so {"Name":"info"} fills Item.Name.
			/// </summary>
			public object FromStream(Stream stream, Type targetType) => System.Text.Json.JsonSerializer.Deserialize(stream, targetType);
			public string ToString(object value, Type valueType) => throw new NotSupportedException();
			public Stream ToStream(object value, Type valueType) => throw new NotSupportedException();
			public void WriteToString(object value, Type valueType, StringBuilder targetString) => throw new NotSupportedException();
			public void WriteToStream(object value, Type valueType, Stream targetStream, bool canDisposeTargetStream) => throw new NotSupportedException();
			public object FromString(string value, Type targetType) => throw new NotSupportedException();
		}
	}
}
