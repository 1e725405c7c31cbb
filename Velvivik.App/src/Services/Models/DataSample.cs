using System;

namespace Velvivik.App.Services.Models
{
    public class DataSample
    {
        /// <summary>
        /// Unix time in milliseconds.
        /// </summary>
        public long RealTimeClock { get; set; }
        public double Value { get; set; }

        public static DateTime ToDateTime(long unixMilliseconds) => DateTimeOffset.FromUnixTimeMilliseconds(unixMilliseconds).UtcDateTime;

        /// <summary>
        /// X is the sample's place in the dive, 0 at the start and 1 at the end; Y is the value.
        /// </summary>
        public (double, double) ToTimeValueTuple(DateTime startTime, TimeSpan duration) =>
            ((ToDateTime(RealTimeClock) - startTime).TotalMilliseconds / duration.TotalMilliseconds, Value);
    }
}
