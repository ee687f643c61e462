/*
 * Counts a state as final when its number is above 500: Completed, Cancelled or Failed.
 */
namespace Umbrella.Web.Transfer
{
    public static class TransferStateExtensions
    {
        public static bool IsFinal(this TransferState state) => (int)state > 500;
    }
}
