using Velvivik.Protocol.Protobuf;
using System;

namespace Velvivik.UI.Multibeam
{
    /// <summary>
    /// Serves smoothed 8-bit pixels of the fan image from the current ping through the precomputed
    /// map.
    /// </summary>
    public class MultibeamPixelAccessor : IPixelAccessor
    {
        public uint Width { get; private set; }

        public uint Height { get; private set; }

        public bool FlipImage { get; private set; }

        private ReadOnlyMemory<byte> pingData;

        private TransformMap map;

        public void Update(MultibeamPing multibeamPing, TransformMap map, bool flipImage)
        {
            Width = multibeamPing.NumberOfBeams;
            Height = multibeamPing.NumberOfRanges;
            FlipImage = flipImage;

            pingData =  multibeamPing.PingData.Memory;
            this.map = map;
        }

        /// <summary>
        /// Indices past the end of the ping data read as zero, which hides a config that does not
        /// match the ping.
        /// </summary>
        private short GetValue(int index)
        {
            if (pingData.Span.Length <= index)
            {
                return 0;
            }
            return pingData.Span[index];
        }

        /// <summary>
        /// When flipped, column x maps to its mirror column ActualOutputWidth - 1 - x.
        /// </summary>
        public byte GetPixel(int x, int y)
        {
            // Utilize cached data in map for faster echogram rendering
            ref var smoothingData = ref map.SmoothingCache[y, FlipImage ? map.ActualOutputWidth - 1 - x : x];

            // Spline smoothing also seems to make the image look a bit more satisfying.
            return (byte)Math.Floor(
                GetValue(smoothingData.IndexTopLeft) * smoothingData.WeightTopLeft +
                GetValue(smoothingData.IndexTopRight) * smoothingData.WeightTopRight +
                GetValue(smoothingData.IndexBottomLeft) * smoothingData.WeightBottomLeft +
                GetValue(smoothingData.IndexBottomRight) * smoothingData.WeightBottomRight
                );
        }
    }
}
