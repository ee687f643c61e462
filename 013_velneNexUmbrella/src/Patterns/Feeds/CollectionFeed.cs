using System;
using System.Collections.Generic;
using System.Collections.Immutable;
using System.Linq;
using System.Runtime.CompilerServices;
using velneNex.Umbrella.Patterns.Feeds.Diagnostics;

namespace velneNex.Umbrella.Patterns.Feeds
{
	/// <summary>
	/// A feed of a collection of items (<see cref="Source"/>).
	/// </summary>
	public abstract class CollectionFeed<T> : ICollectionFeed<T>, IDisposable
	{
		public abstract string Name { get; }

		public abstract Feed<FeedCollection<T>> Source { get; }

		IFeed ICollectionFeed.Source => Source;

		public virtual void Dispose()
		{
		}
	}

	/// <summary>
	/// A feed of a collection of items given an input.
	/// </summary>
	public abstract class CollectionFeed<TIn, TOutItem> : IDisposable
	{
		public abstract string Name { get; }

		public abstract Feed<TIn, FeedCollection<TOutItem>> Source { get; }

		public virtual void Dispose()
		{
		}
	}

	internal sealed class CollectionFeedImplementation<T> : CollectionFeed<T>
	{
		public CollectionFeedImplementation(string name, Feed<FeedCollection<T>> source)
		{
			Name = name;
			Source = source;
		}

		public override string Name { get; }

		public override Feed<FeedCollection<T>> Source { get; }
	}

	public static class CollectionFeedExtensions
	{
		/// <summary>
		/// Makes a collection feed of the items of a feed of arrays (a null array gives an empty collection).
		/// </summary>
		public static CollectionFeed<TItem> ToCollectionFeed<TItem>(this Feed<TItem[]> feed, [CallerMemberName] string name = null, [CallerFilePath] string fileName = null, [CallerLineNumber] int lineNumber = 0)
			=> feed.ToCollectionFeed<TItem, TItem[]>(name, fileName, lineNumber);

		/// <summary>
		/// Makes a collection feed of the items of a feed of collections (a null collection gives an empty one).
		/// </summary>
		public static CollectionFeed<TItem> ToCollectionFeed<TItem, TCollection>(this Feed<TCollection> feed, [CallerMemberName] string name = null, [CallerFilePath] string fileName = null, [CallerLineNumber] int lineNumber = 0)
			where TCollection : IEnumerable<TItem>
		{
			var meta = FeedMetadata.Capture(fileName, lineNumber, name);
			return new CollectionFeedImplementation<TItem>(feed.Name ?? name, SelectFeed<FeedCollection<TItem>>.Create(meta, feed, items => new FeedCollection<TItem>((items ?? Enumerable.Empty<TItem>()).ToImmutableList())));
		}
	}
}
