using System;
using System.Collections.Generic;
using System.Collections.Immutable;
using System.Threading;

namespace velneNex.Umbrella.Concurrency
{
	/// <summary>
	/// A stack that belongs to the current asynchronous flow: each flow sees the items pushed by
	/// itself and by the flow it started from, not those pushed by other flows.
	/// </summary>
	public class AsyncLocalStack<T>
	{
		private readonly AsyncLocal<ImmutableStack<T>> _stack = new AsyncLocal<ImmutableStack<T>>();

		public void Push(T item)
		{
			_stack.Value = (_stack.Value ?? ImmutableStack<T>.Empty).Push(item);
		}

		/// <summary>
		/// Removes <paramref name="item"/>, which must be the top of this flow's stack.
		/// </summary>
		/// <exception cref="InvalidOperationException">The stack of this flow is empty or its top is another item.</exception>
		public void Pop(T item)
		{
			var stack = _stack.Value;
			if (stack == null || stack.IsEmpty)
			{
				throw new InvalidOperationException("The stack of the current flow is empty.");
			}
			if (!EqualityComparer<T>.Default.Equals(stack.Peek(), item))
			{
				throw new InvalidOperationException("The item is not the top of the stack of the current flow.");
			}

			_stack.Value = stack.Pop();
		}

		public T PeekOrDefault()
		{
			var stack = _stack.Value;
			return stack == null || stack.IsEmpty ? default(T) : stack.Peek();
		}
	}
}
