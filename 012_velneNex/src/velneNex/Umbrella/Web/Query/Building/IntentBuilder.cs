using System;
using velneNex.Umbrella.Patterns.Feeds;
using velneNex.Umbrella.Patterns.Feeds.Building;
using velneNex.Umbrella.Patterns.Feeds.Diagnostics;

namespace velneNex.Umbrella.Web.Query.Building
{
	/// <summary>
	/// Builds an endpoint intent: each execution runs the query made from its parameter.
	/// </summary>
	public sealed class IntentBuilder<TParam, TResult> : ApiEndpointFeedBuilderBase
	{
		private Func<IRepository, TParam, IQueryBuilder> _query;
		private InterpretDelegate<TResult> _interpret;
		private ApiEndpointFetchStrategy? _fetchStrategy;

		public IntentBuilder(ApiEndpointBase endpoint, string name)
			: base(endpoint, name)
		{
		}

		/// <summary>
		/// Replaces the configuration's DefaultIntentFetchStrategy for this intent.
		/// </summary>
		public IntentBuilder<TParam, TResult> UsingFetchStrategy(ApiEndpointFetchStrategy fetchStrategy)
		{
			_fetchStrategy = fetchStrategy;
			return this;
		}

		public IntentBuilder<TParam, TResult> Query(Func<IRepository, TParam, IQueryBuilder> query)
		{
			_query = query;
			return this;
		}

		/// <summary>
		/// Interprets the responses before the endpoint's own interpreters run; inner runs them.
		/// </summary>
		public IntentBuilder<TParam, TResult> Interpret(InterpretDelegate<TResult> interpret)
		{
			_interpret = interpret;
			return this;
		}

		public Intent<TParam, TResult> Build(FeedMetadata metadata)
			=> ((IFeedStore)Endpoint).IntentFromAsync<TParam, TResult>(
				async (ct, parameter) =>
				{
					var query = _query;
					var result = await Fetch<TResult>(
						ct,
						query == null ? null : repository => query(repository, parameter),
						_interpret,
						parameter,
						_fetchStrategy,
						isIntent: true);
					return result.SomeOrDefault();
				},
				metadata.FileName,
				metadata.LineNumber);
	}
}
