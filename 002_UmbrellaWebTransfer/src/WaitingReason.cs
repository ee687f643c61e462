/*
 * Reasons a transfer is waiting, each its own bit so several combine in one byte.
 */
using System;

namespace Umbrella.Web.Transfer
{
    [Flags]
    public enum WaitingReason : byte
    {
        Unknown = 0,
        WaitingForBeingEnqueue = 1 << 0,
        WaitingForWifi = 1 << 1,
        WaitingForPower = 1 << 2,
        BatteryTooLow = 1 << 3,
        WaitingForNetwork = 1 << 4,
    }
}
