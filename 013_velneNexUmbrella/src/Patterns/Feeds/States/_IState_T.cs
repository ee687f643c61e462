using System;
using System.Collections.Generic;
using System.Collections.Immutable;
using System.Threading;
using System.Threading.Tasks;
using System.ComponentModel;
using Uno;

namespace velneNex.Umbrella.Patterns.Feeds.States;

/// <summary>
/// A stateful feed.
/// </summary>
/// <typeparam name="T"></typeparam>
public interface IState<T> : IState
{
	/// <summary>
	/// The reactive feed holding the state value.
	/// </summary>
	Feed<T> Get { get; }

	/// <summary>
	/// Updates the value of the state.
	/// </summary>
	/// <typeparam name="TParam"></typeparam>
	/// <param name="ct"></param>
	/// <param name="param"></param>
	/// <param name="updateSelector"></param>
	/// <returns></returns>
	[EditorBrowsable(EditorBrowsableState.Advanced)]  
	Task<Func<Option<T>>> Update<TParam>(CancellationToken ct, TParam param, Func<Option<T>, TParam, Option<T>> updateSelector);

	/// <summary>
	/// Explicitly gets the value of the state on the scheduler holding it.
	/// </summary>
	/// <param name="ct"></param>
	/// <returns></returns>
	[EditorBrowsable(EditorBrowsableState.Advanced)]  
	Task<Option<T>> GetValue(CancellationToken ct);

	/// <summary>
	/// The comparer used.
	/// </summary>
	IEqualityComparer<T> Comparer { get; }
}
