/*
 * Contract for objects that can be awaited until ready, with cancellation.
 */
using System.Threading;
using System.Threading.Tasks;
using Windows.Foundation;

namespace velneNex.Umbrella.Presentation.Light
{
    public interface IWaitable2
    {
        Task WaitUntilReady(CancellationToken ct);
    }
}
