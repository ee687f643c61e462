using System;
using System.Threading;
using System.Threading.Tasks;
using velneNex.Umbrella.Patterns.Feeds;
using velneNex.Umbrella.Patterns.Feeds.Building;
using velneNex.Umbrella.Patterns.Feeds.Diagnostics;

namespace velneNex.Umbrella.Web.Query.Building
{
	/// <summary>
	/// Builds an endpoint feed whose value is the result of its query.
	/// </summary>
	public sealed class FeedBuilder<T> : ApiEndpointFeedBuilderBase
	{
		private Func<IRepository, IQueryBuilder> _query;

		public FeedBuilder(ApiEndpointBase endpoint, string name)
			: base(endpoint, name)
		{
		}

		public FeedBuilder<T> Query(Func<IRepository, IQueryBuilder> query)
		{
			_query = query;
			return this;
		}

		public Feed<T> Build(FeedMetadata metadata)
			=> ((IFeedStore)Endpoint).FeedFromAsync<T>(
				async ct => (await Fetch<T>(ct, _query, null, null, null, isIntent: false)).SomeOrDefault(),
				metadata.FileName,
				metadata.LineNumber);
	}

	/// <summary>
	/// Builds an endpoint feed whose value, for each input, is the result of the query made from it.
	/// </summary>
	public sealed class FeedBuilder<TIn, TOut> : ApiEndpointFeedBuilderBase
	{
		private Func<IRepository, TIn, IQueryBuilder> _query;
		private InterpretDelegate<TIn, TOut> _interpret;

		public FeedBuilder(ApiEndpointBase endpoint, string name)
			: base(endpoint, name)
		{
		}

		public FeedBuilder<TIn, TOut> Query(Func<IRepository, TIn, IQueryBuilder> query)
		{
			_query = query;
			return this;
		}

		/// <summary>
		/// Interprets the responses before the endpoint's own interpreters run; inner runs them.
		/// </summary>
		public FeedBuilder<TIn, TOut> Interpret(InterpretDelegate<TIn, TOut> interpret)
		{
			_interpret = interpret;
			return this;
		}

		public Feed<TIn, TOut> Build(FeedMetadata metadata)
			=> ((IFeedStore)Endpoint).FeedFromAsync<TIn, TOut>(
				async (ct, input) =>
				{
					var interpret = _interpret;
					var result = await Fetch<TOut>(
						ct,
						_query == null ? null : repository => _query(repository, input),
						interpret == null ? null : (ct2, response, inner) => interpret(ct2, response, input, inner),
						input,
						null,
						isIntent: false);
					return result.SomeOrDefault();
				},
				metadata.FileName,
				metadata.LineNumber);
	}

	/// <summary>
	/// The interpretation that a call with a parameter gives for its responses; inner runs the rest of
	/// the chain.
	/// </summary>
	public delegate Task<ApiEndpointInterpretedResult<TOut>> InterpretDelegate<TIn, TOut>(CancellationToken ct, ApiEndpointHttpResponse response, TIn parameter, InnerInterpretDelegate<TOut> inner);
}
