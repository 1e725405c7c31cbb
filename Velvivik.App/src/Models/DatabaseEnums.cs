using System;

namespace Velvivik.App.Models
{
    /// <summary>
    /// Each alarm or state is one bit of a 16-bit status word, so several can be set at once; bits
    /// 0 to 3 and 13 have no member.
    /// </summary>
    [Flags]
    public enum BatteryStatusFlag
    {
        OverchargedAlarm = 1 << 15,
        TerminateChargeAlarm = 1 << 14,
        OvertemperatureAlarm = 1 << 12,
        TerminateDischargeAlarm = 1 << 11,
        Undefined = 1 << 10,
        RemainingCapacityAlarm = 1 << 9,
        RemainingTimeAlarm = 1 << 8,
        Initialization = 1 << 7,
        DischargingOrRelax = 1 << 6,
        FullyCharged = 1 << 5,
        FullyDischarged = 1 << 4
    }

    /// <summary>
    /// Values 0 to 7 fit in three bits; zero means success.
    /// </summary>
    public enum BatteryErrorCodes
    {
        UnknownError = 7,
        BadSize = 6,
        OverflowUnderflow = 5,
        AccessDenied = 4,
        UnsupportedCommand = 3,
        ReservedCommand = 2,
        Busy = 1,
        OK = 0
    }
}
