// Stand-in for the Uno utility libraries: a task completion source (SetResult, Task...) whose continuations run asynchronously.
using System.Threading.Tasks;

namespace Uno.Threading
{
	public class FastTaskCompletionSource<T> : TaskCompletionSource<T>
	{
		public FastTaskCompletionSource()
			: base(TaskCreationOptions.RunContinuationsAsynchronously)
		{
		}
	}
}
