using Uno.Extensions;
using System;
using System.Reactive.Concurrency;
using System.Collections.Immutable;

using velneNex.Umbrella.Collections;

namespace velneNex.Umbrella.Patterns.Feeds.States;

/// <summary>
/// A feed holding an internal state (Avoid tracking because already holding a state.
/// </summary>
public interface IState
{
	/// <summary>
	/// The name of the state
	/// </summary>
	string Name { get; }

	/// <summary>
	/// The type stored in this state
	/// </summary>
	Type ValueType { get; }

	/// <summary>
	/// The <see cref="IScheduler"/> used to built this state thus updates on this state are scheduled on it too.
	/// </summary>
	IScheduler Scheduler { get; }
}
