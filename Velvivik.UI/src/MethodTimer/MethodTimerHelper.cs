/*
 * Holds a factor, computed once in the static constructor, that converts Stopwatch timestamps into
 * 100-nanosecond TimeSpan ticks.
 */
using System.Diagnostics;
using System.Runtime.InteropServices;

namespace MethodTimer
{
    [StructLayout(LayoutKind.Auto, CharSet = CharSet.Auto)]
    internal static class MethodTimerHelper
    {
        internal static readonly double TimestampToTicks;

        static MethodTimerHelper()
        {
            TimestampToTicks = 10000000.0 / Stopwatch.Frequency;
        }
    }
}
