/*
 * Holds a cached value with its key, creation time and metadata, all set once in the constructor.
 * The metadata array is stored as passed.
 */
using System;

namespace velneNex.Umbrella.Web.Cache
{
	public class CacheItem<T>
	{
		public CacheItem(string key, DateTimeOffset creationDate, T value, CacheMetadata[] metadata)
		{
			Key = key;
			CreationDate = creationDate;
			Value = value;
			Metadata = metadata;
		}
 
		private string Key { set; get; }

		public DateTimeOffset CreationDate { get; private set; }

		public T Value { get; private set; }

		public CacheMetadata[] Metadata { get; private set; }
	}
}
