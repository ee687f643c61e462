/*
 * An entry that holds gate and parameter feeds and builds delegates that turn their values into
 * one object.
 */
using System;
using System.Collections.Immutable;

namespace velneNex.Umbrella.Patterns.Feeds.Tuples;

internal interface IFeedAggregatorEntry
{
	IImmutableList<IFeed> Gates { get; }

	IImmutableList<IFeed> Parameters { get; }

	Func<object[], int, object> BuildConstruct(ImmutableList<IFeed> parameters);

	/// <summary>
	/// Unlike the other overload, the built delegate takes the gate values apart from the parameter
	/// values.
	/// </summary>
	Func<(object[] parameters, object[] gates), object> BuildConstruct(ImmutableList<IFeed> parameters, ImmutableList<IFeed> gates);
}
