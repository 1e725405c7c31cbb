/*
 * Builds a default MultibeamPing with 256 ranges, the given range (5 unless passed), and one
 * bearing per whole degree from -60 to 60.
 */
using System.Linq;
using Velvivik.Protocol.Protobuf;

namespace Velvivik.UI.Multibeam
{
    public static class MultibeamUtils
    {
        public static MultibeamPing CreatePing(double range = 5)
        {
            var ping = new MultibeamPing
            {
                NumberOfRanges = 256,
                Range = range
            };

            ping.Bearings.AddRange(Enumerable.Range(-60, 121).Select(d => (float)d));
            // The beam count is taken from the bearing list so the two agree; here it is 121.
            ping.NumberOfBeams = (uint)ping.Bearings.Count;

            return ping;
        }
    }
}
