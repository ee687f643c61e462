using System;
using System.Diagnostics;
using velneNex.Umbrella.Concurrency;
using Uno;
using Uno.Diagnostics.Eventing;
using Microsoft.Extensions.Logging;
using Uno.Extensions;
using Uno.Logging;

namespace velneNex.Umbrella.Web.Query.Cache
{
	/// <summary>
	/// Provides a Query cache transaction.
	/// </summary>
	/// <remarks>
	/// The HTTP Query transaction supports HTTP Caching and Content Negotiation.
	/// Depending on the platform Spec, the support can be native or fully implemented on the client size.
	/// The HTTP request pipeline is using the same cache engine that was already defined for the database cache.
	/// The request pipeline also supports the disposable transaction pattern for defining cache policy and ttl.
	/// </remarks>
	[DebuggerDisplay("CacheTransaction Policy:{Policy}, TTL:{TimeToLive}")]
	public class QueryCacheTransaction : IDisposable
	{
		/// <summary>
		/// The stack is async-local, so each call flow sees only the transactions it opened itself,
		/// and BuildMessage reads the innermost one.
		/// </summary>
		private static readonly AsyncLocalStack<QueryCacheTransaction> _stack = new AsyncLocalStack<QueryCacheTransaction>();

		/// <summary>
		/// Instantiates the http query cache transaction.
		/// </summary>
		public QueryCacheTransaction(CachePolicy policy, TimeSpan? timeToLive = null)
		{
			// The transaction is pushed before its properties are set, but Current cannot observe
			// it until the constructor returns.
			_stack.Push(this);

			Policy = policy;
			TimeToLive = timeToLive;
		}

		/// <summary>
		/// Gets the current http query cache transaction.
		/// </summary>
		public static QueryCacheTransaction Current => _stack.PeekOrDefault();

		public CachePolicy Policy { get; }

		public TimeSpan? TimeToLive { get; }

		public void Dispose()
		{
			try
			{
				// Pop takes this instance, so a transaction must be disposed in the same flow that
				// created it, nested inside out.
				_stack.Pop(this);
			}
			catch (InvalidOperationException exc)
			{
				// In case the transaction is created withion another thread than the one within it will be disposed, the local stack will be empty.
				// This can currently not be supported because it requires a CallContext (thread static storage) and this does not works with .NET Core.
				// For a check on the correct usage, it has been decided to throw and not to use CallContext to avoid a performance penality in this scenario.
				var errorMessage = $"QueryCacheTransaction current thread stack is empty. This can be an indication that transaction instance is disposed from a thread different than the one on which is was instantiated. This can also mean that the LogicalCallContext is not initialized properly. Policy:{Policy}, TimeToLive:{TimeToLive}";
				this.Log().LogError(message: errorMessage, exception: exc);
				throw new InvalidOperationException(errorMessage, exc);
			}
		}

		public override string ToString()
		{
			// A null TimeToLive is shown as "infinite", for example "NoCache (ttl=infinite)".
			return "{0} (ttl={1})".InvariantCultureFormat(Policy, TimeToLive?.ToString() ?? "infinite");
		}
	}
}
