using System;
using System.ComponentModel;
using System.Threading.Tasks;

namespace velneNex.Umbrella.Patterns.Feeds;

/// <summary>
/// A lazy feed
/// </summary>
public interface ILazyFeed
{
	/// <summary>
	/// The task used to await (<see cref="System.Threading.Tasks.Task"/>) that the feed will be constructed.
	/// </summary>
	[EditorBrowsable(EditorBrowsableState.Advanced)]  
	Task MaterializedAwaiter { get; }
}
