using System;
using System.Collections.Concurrent;
using System.Collections.Immutable;
using System.Linq;
using System.Reactive.Concurrency;
using velneNex.Umbrella.Concurrency;
using velneNex.Umbrella.Patterns.Feeds.Diagnostics;
using velneNex.Umbrella.Patterns.Feeds.Tuples;

namespace velneNex.Umbrella.Patterns.Feeds
{
	/// <summary>
	/// The parameters of a feed or an intent: the feeds already bound to it (<see cref="Inputs"/>), and for an
	/// <see cref="OpenedFeed{T}"/> the parameters still to be given.
	/// The values of all the parameters are handed to the feed's implementation as one array in the layout of the
	/// original (root) parameter, whatever the currying done since.
	/// </summary>
	public abstract class FeedAggregator
	{
		internal FeedAggregator(ImmutableList<IFeed> inputs, int openArity, IScheduler scheduler)
		{
			Inputs = inputs;
			OriginalArity = inputs.Count + openArity;
			Scheduler = scheduler ?? Schedulers.Default;
		}

		/// <summary>
		/// The feeds bound to the parameters.
		/// </summary>
		public ImmutableList<IFeed> Inputs { get; }

		/// <summary>
		/// The number of parameters, bound or not.
		/// </summary>
		public int OriginalArity { get; }

		public IScheduler Scheduler { get; }

		/// <summary>
		/// A feed of the values of the bound parameters only.
		/// </summary>
		public Feed<object[]> ToPartialFeed()
			=> new CombineFeed<object[]>(FeedMetadata.CaptureOrDynamic(null, 0, Scheduler, "Partial"), Inputs, (values, index) => values.Skip(index).ToArray());
	}

	/// <summary>
	/// Parameters which are all bound.
	/// </summary>
	public sealed class ClosedFeed : FeedAggregator
	{
		private readonly Func<object[], object[]> _toRoot;

		internal ClosedFeed(ImmutableList<IFeed> inputs, Func<object[], object[]> toRoot, IScheduler scheduler)
			: base(inputs, 0, scheduler)
		{
			_toRoot = toRoot;
		}

		/// <summary>
		/// Parameters with none at all.
		/// </summary>
		internal static ClosedFeed Empty(IScheduler scheduler) => new ClosedFeed(ImmutableList<IFeed>.Empty, _ => new object[0], scheduler);

		/// <summary>
		/// Builds the root layout values from the values of the <see cref="FeedAggregator.Inputs"/>.
		/// </summary>
		internal object[] ToRoot(object[] inputValues) => _toRoot(inputValues);

		/// <summary>
		/// The feed of the values of all the parameters, in the root layout.
		/// </summary>
		public (ClosedFeed parameters, Feed<object[]> feed) ToFeed()
			=> (this, new CombineFeed<object[]>(FeedMetadata.CaptureOrDynamic(null, 0, Scheduler, "Parameters"), Inputs, (values, index) => _toRoot(values.Skip(index).ToArray())));
	}

	/// <summary>
	/// Parameters of which some are still to be given, as one value of <typeparamref name="T"/>.
	/// </summary>
	public sealed class OpenedFeed<T> : FeedAggregator
	{
		private readonly Func<object[], object[], object[]> _toRoot; // (open values, input values) => root values
		private readonly Func<object[], T> _parse; // root values => T
		private readonly DeconstructTuple<T> _deconstruct; // T => open value i

		private OpenedFeed(ImmutableList<IFeed> inputs, int arity, Func<object[], object[], object[]> toRoot, Func<object[], T> parse, DeconstructTuple<T> deconstruct, IScheduler scheduler)
			: base(inputs, arity, scheduler)
		{
			Arity = arity;
			_toRoot = toRoot;
			_parse = parse;
			_deconstruct = deconstruct;
		}

		/// <summary>
		/// The root parameter: one value of <typeparamref name="T"/>, laid out as a one item array.
		/// </summary>
		public static OpenedFeed<T> Create(IScheduler scheduler = null)
			=> new OpenedFeed<T>(ImmutableList<IFeed>.Empty, 1, (open, inputs) => open, root => root[0] is T value ? value : default(T), Deconstruct.Cast, scheduler);

		/// <summary>
		/// The number of parameters still to be given.
		/// </summary>
		public int Arity { get; }

		/// <summary>
		/// Reads the value of this parameter from values in the root layout.
		/// </summary>
		public T Parse(object[] rootValues) => _parse(rootValues);

		/// <summary>
		/// Builds the root layout values from a value of this parameter and the values of the bound inputs.
		/// </summary>
		internal object[] ToRoot(T value, object[] inputValues)
			=> _toRoot(Enumerable.Range(0, Arity).Select(i => _deconstruct(value, i)).ToArray(), inputValues);

		/// <summary>
		/// Binds the parameters still open to the given feed.
		/// </summary>
		public ClosedFeed Close(Feed<T> feed, FeedMetadata meta)
		{
			var count = Inputs.Count;
			return new ClosedFeed(Inputs.Add(feed), values => ToRoot(values[count] is T value ? value : default(T), values.Take(count).ToArray()), meta?.Property.Scheduler ?? Scheduler);
		}

		/// <summary>
		/// Splits the single open parameter into <paramref name="arity"/> ones (the items of a tuple).
		/// </summary>
		public OpenedFeed<T> CreateChild(int arity, ConstructTuple<T> construct, DeconstructTuple<T> deconstruct, FeedMetadata meta)
		{
			if (Arity != 1)
			{
				throw new InvalidOperationException("Only a parameter with a single open value can be split.");
			}
			var toRoot = _toRoot;
			return new OpenedFeed<T>(Inputs, arity, (open, inputs) => toRoot(new object[] { construct(open, 0) }, inputs), _parse, deconstruct, Scheduler);
		}

		/// <summary>
		/// Binds the open parameter at <paramref name="index"/> to a feed; the other open ones form the new parameter.
		/// </summary>
		public OpenedFeed<TRest> Curry<TBound, TRest>(int index, Feed<TBound> parameter, ConstructTuple<TRest> construct, DeconstructTuple<TRest> deconstruct, FeedMetadata meta)
		{
			var parent = this;
			var count = Inputs.Count;
			return new OpenedFeed<TRest>(
				Inputs.Add(parameter),
				Arity - 1,
				(open, inputs) =>
				{
					var parentOpen = open.ToList();
					parentOpen.Insert(index, inputs[count]);
					return parent._toRoot(parentOpen.ToArray(), inputs.Take(count).ToArray());
				},
				root =>
				{
					var value = parent._parse(root);
					var rest = Enumerable.Range(0, parent.Arity).Where(i => i != index).Select(i => parent._deconstruct(value, i)).ToArray();
					return construct(rest, 0);
				},
				deconstruct,
				meta?.Property.Scheduler ?? Scheduler);
		}
	}

	/// <summary>
	/// The feeds and intents built from a feed, kept so that building them again gives the same instance (legacy building).
	/// </summary>
	public sealed class FeedRelatedStore
	{
		private readonly ConcurrentDictionary<(object key, RefreshMode? mode), object> _items = new ConcurrentDictionary<(object, RefreshMode?), object>();

		public TResult GetOrAdd<TResult>(object key, Func<TResult> factory, RefreshMode? refreshMode = null)
			=> (TResult)_items.GetOrAdd((key, refreshMode), _ => factory());
	}
}
