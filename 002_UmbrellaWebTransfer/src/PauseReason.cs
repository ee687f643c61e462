/*
 * Why a transfer is paused; Unknown, zero, is CreatePaused's default.
 */
namespace Umbrella.Web.Transfer
{
    public enum PauseReason
    {
        Unknown,
        QueuedForWifi,
        WaitingForNetwork,
        WaitingToRetry,
        Application,
    }
}
