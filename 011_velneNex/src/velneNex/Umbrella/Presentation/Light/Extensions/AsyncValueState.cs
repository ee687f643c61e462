/*
 * Holds an immutable snapshot of an async value: its state, an optional value with its cache
 * policy, an optional error and a request id.
 */
using System;
using System.Diagnostics;

namespace velneNex.Umbrella.Presentation.Light.Extensions
{
	[DebuggerDisplay("State for Request #{RequestId}:{State}, Value={ValueContext}, Error={Error}")]
	public class AsyncValueState
	{
		public AsyncValueState(AsyncValueDataState state, ValueContext value = null, Exception error = null, int requestId = -1)
		{
			State = state;
			ValueContext = value;
			Error = error;
			RequestId = requestId;
		}

		public AsyncValueDataState State { get; }

		public ValueContext ValueContext { get; }

		public Exception Error { get; }

		readonly int RequestId;

		public override int GetHashCode()
		{
			return State.GetHashCode();
		}

		/// <summary>
		/// RequestId takes no part in equality, and ValueContext and Error are compared by
		/// reference; hashing on State alone keeps equal instances at equal hashes.
		/// </summary>
		public override bool Equals(object obj)
		{
			return obj is AsyncValueState state
				&& State == state.State
				&& ValueContext == state.ValueContext
				&& Error == state.Error;
		}
	}
}
