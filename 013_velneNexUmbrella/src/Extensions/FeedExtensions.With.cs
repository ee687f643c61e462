using System;
using System.Runtime.CompilerServices;
using velneNex.Umbrella.Patterns.Feeds;
using velneNex.Umbrella.Patterns.Feeds.Decorators;
using velneNex.Umbrella.Patterns.Feeds.Diagnostics;
using velneNex.Umbrella.Patterns.Feeds.Sources;
using velneNex.Umbrella.Patterns.Feeds.Tuples;
using Umbrella.Feeds;

namespace velneNex.Umbrella.Extensions
{
	/// <summary>
	/// Binds the first item of a pair-parameterised feed, leaving a feed parameterised by T2 alone.
	/// </summary>
	public static class FeedExtensions_With_2
	{
		/// <summary>
		/// Shared by both With overloads; the output keeps the source's Close.
		/// </summary>
		internal static Feed<T2, TOut> CreateWith<T1, T2, TOut>(
			Feed<(T1, T2), TOut> feed,
			Feed<T1> parameter,
			RefreshMode refreshMode,
			FeedMetadata meta)
		{
			// This is to compensate for the fact that, for backward compatibility,
			// a Feed<T1> is actually a Feed<(T1)> for legacy tuple. In this scenario,
			// we really want this feed to be closed as a tuple or arity 2, but it will
			// be a tuple of arity 1, so this is a temp workaround.
			var openedFeed = feed.Input;
			// An arity-1 input is split into two children first, so that index 0 can be curried.
			if (openedFeed.Arity == 1)
			{
				openedFeed = openedFeed.CreateChild(2, Construct.ValueTuple<T1, T2>, Deconstruct.ValueTuple<T1, T2>, meta);
			}

			// AllowRefreshPropagation always allows refresh; BlockRefreshPropagation always blocks
			// it; any other mode blocks only when blocking is set globally.
			if (refreshMode != RefreshMode.AllowRefreshPropagation && (refreshMode == RefreshMode.BlockRefreshPropagation || FeedsConfiguration.BlockRefreshInWithOperator))
			{
				// We wrap the parameter with a decorator that blocks the refresh from the parameter feed
				parameter = new LegacyBlockRefreshFeed<T1>(parameter, meta.FileName, meta.LineNumber);
			}

			// The remaining item is a single T2, so a cast is used as constructor and
			// deconstructor instead of a tuple.
			var openParameterFeed = openedFeed.Curry<T1, T2>(0, parameter, Construct.Cast<T2>, Deconstruct.Cast<T2>, meta);
			return new Feed<T2, TOut>(openParameterFeed, feed.Close);
		}

		/// <summary>
		/// Binds a parameter to a specific feed, effectively closing it.
		/// </summary>
		/// <typeparam name="T1"></typeparam>
		/// <typeparam name="T2"></typeparam>
		/// <typeparam name="TOut"></typeparam>
		/// <param name="feed"></param>
		/// <param name="input"></param>
		/// <param name="refreshMode"></param>
		/// <param name="fileName"></param>
		/// <param name="lineNumber"></param>
		/// <returns></returns>
		public static Feed<T2, TOut> With<T1, T2, TOut>(
			this Feed<(T1, T2), TOut> feed,
			Feed<T1> input,
			RefreshMode refreshMode = RefreshMode.Default,
			[CallerFilePath] string fileName = null,
			[CallerLineNumber] int lineNumber = default
		)
		{
			// Static building makes a new binding each time; legacy building caches it per input
			// feed and refresh mode.
			if (FeedsConfiguration.UseStaticBuildingOnly)
			{
				var meta = FeedMetadata.CaptureOrDynamic(fileName, lineNumber, feed.Input.Scheduler, "With");
				return CreateWith(feed, input, refreshMode, meta);
			}
			else
			{
				var meta = FeedMetadata.CreateForLegacyBuilding("With", fileName, lineNumber, feed.Input.Scheduler);
				// The same input with a different refreshMode has to produce a separate binding,
				// so the mode is part of the lookup.
				return feed.Related.GetOrAdd(input, () => CreateWith(feed, input, refreshMode, meta), refreshMode);
			}
		}

		/// <summary>
		/// Binds a constant to a specific feed, effectively closing it.
		/// </summary>
		/// <typeparam name="T1"></typeparam>
		/// <typeparam name="T2"></typeparam>
		/// <typeparam name="TOut"></typeparam>
		/// <param name="feed"></param>
		/// <param name="value"></param>
		/// <param name="refreshMode"></param>
		/// <param name="scheduler"></param>
		/// <param name="fileName"></param>
		/// <param name="lineNumber"></param>
		/// <returns></returns>
		public static Feed<T2, TOut> With<T1, T2, TOut>(
			this Feed<(T1, T2), TOut> feed,
			T1 value,
			RefreshMode refreshMode = RefreshMode.Default,
			System.Reactive.Concurrency.IScheduler scheduler = null,
			[CallerFilePath] string fileName = null,
			[CallerLineNumber] int lineNumber = default
		)
		{
			// An explicit scheduler takes precedence over the input's scheduler for the constant
			// feed.
			if (FeedsConfiguration.UseStaticBuildingOnly)
			{
				var meta = FeedMetadata.CaptureOrDynamic(fileName, lineNumber, scheduler ?? feed.Input.Scheduler, "With");
				// The constant uses the raw caller location rather than the one in the metadata.
				var constant = ConstantFeed.Create(value, meta.Property.Scheduler, fileName, lineNumber);
				return CreateWith(feed, constant, refreshMode, meta);
			}
			else
			{
				var meta = FeedMetadata.CreateForLegacyBuilding("With", fileName, lineNumber, scheduler ?? feed.Input.Scheduler);
				var constant = ConstantFeed.GetOrCreate(value, meta.Property.Scheduler, fileName, lineNumber);

				// Caching uses the constant feed together with the refresh mode, so repeated
				// values reuse a binding whenever GetOrCreate returns the same feed.
				return feed.Related.GetOrAdd(constant, () => CreateWith(feed, constant, refreshMode, meta), refreshMode);
			}
		}
	}
}
