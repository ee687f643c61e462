/*
 * A scheduler that decorates another, exposing the wrapped scheduler through Inner.
 */
using System.Reactive.Concurrency;

namespace velneNex.Umbrella.Extensions
{
	public interface IWrappingScheduler : IScheduler
	{
		IScheduler Inner { get; }
	}
}
