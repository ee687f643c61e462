/*
 * Adapts a closed feed into an aggregator entry. Its parameters are flattened from the feed's
 * parameter feeds, and its gates from the gates of both its parameter and gate feeds. Each
 * construct delegate first maps the aggregated values through the feed's inputs, then calls the
 * stored constructor.
 */
using System;
using System.Collections.Immutable;
using System.Linq;
using System.Threading;
using velneNex.Umbrella.Patterns.Feeds;
using velneNex.Umbrella.Patterns.Feeds.Base;
using velneNex.Umbrella.Patterns.Feeds.Tuples;

namespace velneNex.Umbrella.Patterns.Feeds.Tuples
{
	internal sealed class ChildAggregatorEntry : IFeedAggregatorEntry
	{
		private readonly ClosedFeed _feed;
		private readonly Func<object[], int, object> _construct;
		private readonly Func<IImmutableList<IFeed>> _parametersProvider;
		private readonly Func<IImmutableList<IFeed>> _gatesProvider;
		private IImmutableList<IFeed> _parameters;
		private IImmutableList<IFeed> _gates;

		internal ChildAggregatorEntry(ClosedFeed feed, Func<object[], int, object> construct)
		{
			_feed = feed;
			_construct = construct;

			_parametersProvider = () =>
				feed.Parameters
					.SelectMany(f => f.Parameters)
					.ToImmutableList();

			_gatesProvider = () =>
				feed.Parameters.Concat(feed.Gates)
					.SelectMany(f => f.Gates)
					.ToImmutableList();
		}

		/// <summary>
		/// Lock-free lazy initialization: if threads race, the provider may run more than once, but
		/// CompareExchange keeps the first stored list and every caller returns that one.
		/// </summary>
		public IImmutableList<IFeed> Gates => _gates ?? Interlocked.CompareExchange(ref _gates, _gatesProvider(), null) ?? _gates;

		public IImmutableList<IFeed> Parameters => _parameters ?? Interlocked.CompareExchange(ref _parameters, _parametersProvider(), null) ?? _parameters;

		/// <summary>
		/// The mapped value array goes to _construct with index 0, whatever index the caller passed
		/// in.
		/// </summary>
		public Func<object[], int, object> BuildConstruct(ImmutableList<IFeed> parameters)
			=> (v, i) => _construct(FeedAggregator.BuildConstructMethod(_feed.Inputs, parameters)(v, i), 0);

		public Func<(object[] parameters, object[] gates), object> BuildConstruct(ImmutableList<IFeed> parameters, ImmutableList<IFeed> gates)
			=> v => _construct(FeedAggregator.BuildConstructMethod(_feed.Inputs, parameters, gates)(v), 0);
	}
}
