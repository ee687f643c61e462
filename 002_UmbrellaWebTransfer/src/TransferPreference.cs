/*
 * Flags for transfer preferences; None is the only member and carries Uno's FallbackValue
 * attribute.
 */
using System;

namespace Umbrella.Web.Transfer
{
    [Flags]
    public enum TransferPreference
    {
        [Uno.FallbackValue]
        None = 0,
    }
}
