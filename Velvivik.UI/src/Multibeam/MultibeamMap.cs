/*
 * Precomputes, for every pixel of the output fan image, the fractional beam and range it samples
 * and how to blend the four nearest data values. CreateTransformMap runs GetMapping for each pixel
 * in parallel. It stores the coordinates in X and Y, and puts four flat data indexes with bilinear
 * weights in SmoothingCache. Each iteration writes only its own cells. With no beams or no
 * bearings, the arrays are returned unfilled.
 */
using MathNet.Numerics.Interpolation;
using Velvivik.Protocol.Protobuf;
using System;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;

namespace Velvivik.UI.Multibeam
{
    public static class MultibeamMap
    {
        public static TransformMap CreateTransformMap(MultibeamViewConfig config)
        {
            var outWidth = config.OutputWidth;
            var outHeight = config.OutputHeight;
            var mapX = new float[outWidth, outHeight];
            var mapY = new float[outWidth, outHeight];
            var smoothingCache = new SmoothingElement[outHeight, outWidth];
            var xMidIndex = (config.OutputWidth - 1f) / 2.0f;
            if (config.NumberOfBeams > 0 && config.Bearings.Length > 0)
            {
                IInterpolation interpolation = CreateInterpolation(config.Bearings);
                Parallel.For(0L, outWidth * outHeight, i =>
                {
                    // X and Y are indexed [col, row], but SmoothingCache is indexed [row, col].
                    var col = i % outWidth;
                    var row = i / outWidth;
                    var (x, y) = GetMapping((uint)col, (uint)row, config, interpolation,
                        xMidIndex);

                    mapX[col, row] = x;
                    mapY[col, row] = y;

                    // Splines
                    var yCeil = (int)Math.Ceiling(y);
                    var yFloor = (int)Math.Floor(y);
                    var xFloor = (int)Math.Floor(x);
                    var xCeil = (int)Math.Ceiling(x);
                    ref var cell = ref smoothingCache[row, col];
                    
                    cell.IndexTopLeft = GetIndex(config, xFloor, yCeil);
                    cell.IndexTopRight = GetIndex(config, xCeil, yCeil);
                    cell.IndexBottomLeft = GetIndex(config, xFloor, yFloor);
                    cell.IndexBottomRight = GetIndex(config, xCeil, yFloor);
                    // Top means the ceiling range index. For x = 2.25 and y = 5.5 the weights are
                    // 0.375, 0.125, 0.375 and 0.125, which sum to 1.
                    cell.WeightTopLeft = (xCeil - x) * (y - yFloor);
                    cell.WeightTopRight = (x - xFloor) * (y - yFloor);
                    cell.WeightBottomLeft = (xCeil - x) * (yCeil - y);
                    cell.WeightBottomRight = (x - xFloor) * (yCeil - y);

                    // A whole-number x or y makes its floor and ceiling equal, so every weight is
                    // zero and the full weight goes to the top-left sample.
                    if (cell.WeightTopLeft < 0.01 && cell.WeightTopRight < 0.01 && 
                        cell.WeightBottomLeft < 0.01 && cell.WeightBottomRight < 0.01)
                    {
                        cell.WeightTopLeft = 1;
                        cell.WeightBottomLeft = cell.WeightBottomRight = cell.WeightTopRight = 0;
                    }
                });
            }
            return new TransformMap()
            {
                X = mapX,
                Y = mapY,
                ActualOutputHeight = outHeight,
                ActualOutputWidth = outWidth,
                SmoothingCache = smoothingCache
            };
        }

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        private static (float x, float y) GetMapping(uint x, uint y, MultibeamViewConfig config, IInterpolation interpolation, float xMidIndex)
        {
            // Flipping the rows puts the apex at the bottom centre. The distance from the apex
            // divided by ScalingFactor is the fractional range index.
            var adjustedY = config.OutputHeight - 1 - y;
            var adjustedX = config.FlipX ? config.OutputWidth - 1 - x : x;

            var dist =
                (float)Math.Sqrt(Math.Pow(adjustedX - xMidIndex, 2) + Math.Pow(adjustedY, 2)) /
                config.ScalingFactor;
            // The angle is measured from vertical, positive to the right. The spline turns it into
            // a fractional beam index.
            var angle = Math.Atan2(adjustedX - xMidIndex, adjustedY);

            var distIndex = interpolation.Interpolate(angle);
            return ((float)distIndex, dist);

        }

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        private static int GetIndex(MultibeamViewConfig config, int x, int y)
        {
            // The layout is range-major: with 256 beams, x = 3 and y = 2 give 515, or 252 + 512 =
            // 764 under FlipX.
            var numberOfBeams = (int)config.NumberOfBeams;
            return (config.FlipX ? numberOfBeams - 1 - (x) : x) + y * numberOfBeams;
        }

        private static IInterpolation CreateInterpolation(double[] bearings)
        {
            // Bearings are the spline's x values and beam numbers are its y values.
            // InterpolateSorted requires the bearings in ascending order.
            var indexes = Enumerable.Range(0, bearings.Length).Select(x => (double)x);
            return LinearSpline.InterpolateSorted(bearings, indexes.ToArray());
        }
    }
}
