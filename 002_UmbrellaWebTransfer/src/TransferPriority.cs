/*
 * Transfer priority: Normal is zero and carries the FallbackValue attribute; High ranks above it.
 */
namespace Umbrella.Web.Transfer
{
    public enum TransferPriority
    {
        [Uno.FallbackValue]
        Normal = 0,
        High,
    }
}
