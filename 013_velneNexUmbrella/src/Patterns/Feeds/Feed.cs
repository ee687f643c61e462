using System;
using System.Collections.Immutable;
using System.Linq;
using System.Reactive;
using System.Runtime.CompilerServices;
using Uno;
using velneNex.Umbrella.Patterns.Feeds;
using velneNex.Umbrella.Patterns.Feeds.Building;
using velneNex.Umbrella.Patterns.Feeds.Decorators;
using velneNex.Umbrella.Patterns.Feeds.Diagnostics;
using velneNex.Umbrella.Patterns.Feeds.Operators;
using velneNex.Umbrella.Patterns.Feeds.Operators.UpdatedBy;
using velneNex.Umbrella.Patterns.Feeds.Tuples;
using velneNex.Umbrella.Patterns.Feeds.Mutators;
using velneNex.Umbrella.Extensions;
using Umbrella.Feeds;
using Umbrella.Feeds.Operators;
using Umbrella.Patterns.Laziness;

namespace velneNex.Umbrella.Patterns.Feeds
{
    /// <summary>
    /// A <see cref="Feed"/> represents a <see cref="IFeed{T}"/> with a single input <see cref="FeedTyped{T}"/>
    /// </summary>
    /// <typeparam name="TIn">The type of values published by the input <see cref="FeedTyped{T}"/></typeparam>
    /// <typeparam name="TOut">The type of value this <see cref="Feed"/> publishes.</typeparam>
    public class Feed<TIn, TOut> : IFeed<TIn, TOut>
    {
        /// <summary>
        /// Kept as a delegate so the lazy constructor can defer reading the input until the lazy
        /// value is created.
        /// </summary>
        private readonly Func<OpenedFeed<TIn>> _inputDefinition;
        private readonly Func<Feed<object[]>, Feed<TOut>> _feedFactory;
        private readonly string _name;

        /// <summary>
        /// Creates a new <see cref="Feed"/> with a single input <see cref="FeedTyped{T}"/>.
        /// </summary>
        /// <param name="name">The name of this feed.</param>
        /// <param name="input">The input <see cref="FeedTyped{T}"/> of this <see cref="Feed"/>.</param>
        public Feed(string name, OpenedFeed<TIn> input, IFeedAsyncOperationStrategy<object[], TOut> strategy,
				string fileName, int lineNumber)
            : this(input, f => new AsyncOperatorFeed<object[], TOut>("f: " + name + " closed with " + f.Name, f, strategy,
					options: AsyncOperatorFeedOptions.None, fileName: fileName, lineNumber: lineNumber))
        {
        }

		internal FeedRelatedStore Related { get; } = new FeedRelatedStore();

        /// <summary>
        /// Creates a new <see cref="Feed"/> with a single input <see cref="FeedTyped{T}"/>.
        /// </summary>
        /// <param name="input">The input <see cref="FeedTyped{T}"/> of this <see cref="Feed"/>.</param>
        public Feed(OpenedFeed<TIn> input, Func<Feed<object[]>, Feed<TOut>> feedFactory)
        {
            _inputDefinition = () => input;
            _feedFactory = feedFactory;
        }

        /// <summary>
        /// Creates a new <see cref="Feed{TIn, TOut}"/> from a provided <see cref="ILazy{T}"/> property holder, allowing
        /// lazy initialization.
        /// </summary>
        /// <param name="lazy">The holder of the lazy <see cref="Feed{TIn, TOut}"/>.</param>
        internal Feed(ILazyProperty<Feed<TIn, TOut>> lazy)
        {
			_name = lazy.Name;
            // Both the input and the factory go through lazy.Value on each use, so the lazy feed
            // is only materialized when first closed or inspected.
            _inputDefinition = () => lazy.Value.Input;
            _feedFactory = inputs => lazy.Value._feedFactory(inputs);
        }

        /// <summary>
        /// Gets the definition of the input <see cref="FeedTyped{T}"/> of this <see cref="Feed"/>.
        /// </summary>
        internal OpenedFeed<TIn> Input => _inputDefinition();

        /// <summary>
        /// The implementation of this <see cref="IFeed"/>.
        /// </summary>
        internal Feed<TOut> Close(Feed<object[]> parameters) => _feedFactory(parameters);
        
        /// <summary>
        /// Creates a new <see cref="Feed{T}"/> that will automatically reevaluates when the input feed updates.
        /// </summary>
        /// <param name="feed">The feed containing the data to parse.</param>
        /// <param name="refreshMode">Defines if refreshes on this feed should propagate to the parent feed.</param>
        /// <returns>A default <see cref="Feed{TIn, TOut}"/>.</returns>
        public Feed<TOut> With(Feed<TIn> feed, RefreshMode refreshMode = RefreshMode.Default, [CallerMemberName]string name = null,
				[CallerFilePath] string fileName = null, [CallerLineNumber] int lineNumber = 0)
        {
			// Static building captures metadata per call site and builds a new output on every
			// call, with no caching through Related.
			if (FeedsConfiguration.UseStaticBuildingOnly)
			{
				var meta = FeedMetadata.CaptureOrDynamic(fileName, lineNumber, Input.Scheduler, "With");
				return With(this, feed, refreshMode, meta);
			}
			else
			{
				// Legacy building caches one output per input feed in Related, so repeated calls
				// with the same feed and refresh mode return the same instance.
				var meta = FeedMetadata.CreateForLegacyBuilding(name, fileName, lineNumber, Input.Scheduler);
				return Related.GetOrAdd(feed, () => With(this, feed, refreshMode, meta), refreshMode).Named(name, fileName, lineNumber);
			}
		}

        /// <summary>
        /// Creates a new <see cref="Feed{TIn, TOut}"/> that can be stored.
        /// </summary>
        /// <typeparam name="TState">The type of the new <see cref="Feed{TIn, TOut}"/> state.</typeparam>
        /// <param name="state">The state associated with this <see cref="Feed{TIn, TOut}"/>.</param>
        /// <param name="read">Gets the value of the provided parameter.</param>
        /// <param name="write">Sets the value for the provided parameter.</param>
        /// <returns>A new <see cref="Feed{TIn, TOut}"/> that can be stored.</returns>
        public Feed<TIn, TOut> Stored<TState>(
            State<TState> state,
            Func<Option<TState>, TIn, Option<TOut>> read,
            Func<Option<TState>, TIn, TOut, Option<TState>> write
			, [CallerFilePath] string fileName = null
			, [CallerLineNumber] int lineNumber = 0
			)
		{
			// There are some restrictions on the use of the lambdas passed as parameter.

			var self = this;
			// Static building wraps this feed in a new one on every call; legacy building caches
			// it in Related under the state's getter.
			if (FeedsConfiguration.UseStaticBuildingOnly)
			{
				var meta = FeedMetadata.Capture(fileName, lineNumber, nameof(Stored));
				return new Feed<TIn, TOut>(
					Input,
					p =>
					{
						return new StoredFeed<TOut, TState>(
							meta,
							self.Close(p),
							state,
							this.ToReadDelegate(read, p),
							this.ToWriteDelegate(write, p)
						);
					}
				)
				;
			}
			else
			{
				return Related.GetOrAdd(state.Get,  // We use state.Get as the key as it will always be the same across all instances of the same expression.
					() => new Feed<TIn, TOut>(
						Input,
						p => new LegacyStoredFeed<TOut, TState>(
							self.Close(p),
							state,
							this.ToReadDelegate(read, p),
							this.ToWriteDelegate(write, p)
							, fileName, lineNumber
						)
					),
					null
				);
			}
        }

        /// <summary>
        /// Creates a new <see cref="Feed{TIn, TOut}"/> whose values are stored in a dictionary, keyed by input value.
        /// </summary>
        /// <param name="state">The state holding the stored values.</param>
        /// <returns>A new <see cref="Feed{TIn, TOut}"/> that can be stored.</returns>
        public Feed<TIn, TOut> Stored(State<ImmutableDictionary<TIn, TOut>> state
			, [CallerFilePath] string fileName = null
			, [CallerLineNumber] int lineNumber = 0
			)
		{
			// Null input values never match an entry, and a missing state or key reads as None
			// rather than default(TOut).
			return Stored(
				state
				, read: (stateValue, inParam) => 
				{
					ImmutableDictionary<TIn, TOut> dictionary;
					TOut val;
					if (object.ReferenceEquals(inParam, null) || !stateValue.MatchSome(out dictionary) || !dictionary.TryGetValue(inParam, out val))
						return Option.None<TOut>();
					else
						return val;
				}
				, write: (stateValue, inParam, newValue) => 
				{
					if (object.ReferenceEquals(inParam, null))
						return stateValue;
					return ((ImmutableDictionary<TIn, TOut>)stateValue ?? ImmutableDictionary<TIn, TOut>.Empty).SetItem(inParam, newValue);
				}
				, fileName: fileName
				, lineNumber: lineNumber
			);		
		}

        /// <summary>
        /// Updates this <see cref="Feed{TIn, TOut}"/> using the specified <see cref="IMutatorsProvider"/> implementations.
        /// </summary>
        /// <param name="intents">The <see cref="IMutatorsProvider"/> implementations used to updates this <see cref="Feed{TIn, TOut}"/>.</param>
        /// <returns>A new <see cref="Feed{TIn, TOut}"/>.</returns>
        public Feed<TIn, TOut> UpdatedBy(params IMutatorsProvider[] intents)
		{
			// These mutation feeds carry fixed placeholder metadata, since this overload takes no
			// caller file or line.
			var meta = FeedMetadata.Capture("unkown", -1, nameof(UpdatedBy));
            return new Feed<TIn, TOut>(Input,
				parameters => new ObjectMutationFeed<TOut>(meta, Close(parameters), intents));
        }

		public Feed<TIn, TOut> UpdatedBy(MutatorRefreshMode refreshMode, params IMutatorsProvider[] intents)
		{
			var meta = FeedMetadata.Capture("unkown", -1, nameof(UpdatedBy));
			return new Feed<TIn, TOut>(Input,
				parameters => new ObjectMutationFeed<TOut>(meta, Close(parameters), intents, refreshMode));
		}

		internal static Feed<TOut> With(Feed<TIn, TOut> openedFeed, Feed<TIn> feed, RefreshMode refreshMode, FeedMetadata meta)
		{
			// An explicit AllowRefreshPropagation always wins; otherwise refreshes are blocked
			// when requested explicitly or when the global configuration blocks them by default.
			if (refreshMode != RefreshMode.AllowRefreshPropagation 
				&& (refreshMode == RefreshMode.BlockRefreshPropagation || FeedsConfiguration.BlockRefreshInWithOperator))
			{
				feed = new LegacyBlockRefreshFeed<TIn>(feed, meta.FileName, meta.LineNumber);
			}

			// The input closes over the (possibly wrapped) feed, and its object[] parameter feed
			// is handed to the factory to build the output.
			var parameters = openedFeed.Input.Close(feed, meta);
			var output = openedFeed._feedFactory(parameters.ToFeed().Item2);

			return output;
		}

		private static readonly Action BlockRefreshKey = () => { };

		/// <summary>
		/// Turns a source notification into the read callback's inputs by finding the notification
		/// produced by parameter feed p.
		/// </summary>
		private Func<IFeedNotification<TOut>, Option<TState>, Option<TOut>> ToReadDelegate<TState>(Func<Option<TState>, TIn, Option<TOut>> read, Feed<object[]> p) =>
			(sourceNotif, parentState) =>
			{
				var sNotif = sourceNotif?.FindRelatedNotificationForInvolvedFeed<object[]>(p);
				// A parameter notification with neither data nor error returns null, which differs
				// from None, so the caller can tell "nothing yet" from "no value".
				if (sNotif?.IsNoDataNorError() == true)
				{
					return null;
				}

				// Missing or empty parameter data reads as default(TIn) rather than parsing the
				// array.
				var input = !(sNotif?.Data?.MatchNone() ?? true) ? Input.Parse((object[])sNotif.Data) : default(TIn);
				return read(parentState, input) ?? Option.None<TOut>();
			};

		private Func<Option<TState>, TOut, IFeedNotification, Option<TState>> ToWriteDelegate<TState>(Func<Option<TState>, TIn, TOut, Option<TState>> write, Feed<object[]> p) =>
			(parentState, newValue, notification) =>
			{
				// Without a related parameter notification there is no input key to write under,
				// so the state is returned unchanged.
				var inputNotification = notification.FindRelatedNotificationForInvolvedFeed<object[]>(p);
				if (inputNotification == null)
				{
					return parentState;
				}
				var input = !(inputNotification.Data?.MatchNone() ?? true) ? Input.Parse((object[])inputNotification.Data) : default(TIn);
				return write(parentState, input, newValue);
			};
    }
}
