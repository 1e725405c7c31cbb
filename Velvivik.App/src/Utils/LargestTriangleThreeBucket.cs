/*
 * Reduces a list of points to threshold points for charting while keeping the shape of the curve.
 * The interior points are split into threshold-2 buckets of equal width. From each bucket the
 * point that forms the largest triangle is kept, measured against the point kept last and the
 * average of the next bucket. Each kept point becomes the anchor for the following bucket, so the
 * buckets must be processed in order.
 */
using System;
using System.Collections.Generic;

namespace Velvivik.App.Utils
{
    /// <summary>
    /// Largest-Triangle-Three-Buckets: keeps the first and last points and, from each bucket
    /// between, the point forming the largest triangle with the previous kept point and the next
    /// bucket's average.
    /// </summary>
    public static class LargestTriangleThreeBucket
    {
        public static IEnumerable<(double X, double Y)> Downsample(List<(double X, double Y)> data, int threshold)
        {
            // Here the input list itself is returned, not a copy. A threshold of 2 runs no buckets
            // and yields only the first and last points.
            if (threshold >= data.Count || threshold == 0)
            {
                return data;
            }

            var sampled = new List<(double X, double Y)>(threshold);
            // This is the bucket width over the interior points. For example, 10 points with a
            // threshold of 5 give 8/3 ≈ 2.667.
            var every = (double)(data.Count - 2) / (threshold - 2);
            var a = 0;
            sampled.Add(data[a]);

            for (var i = 0; i < threshold - 2; i++)
            {
                // With width 2.667 and i=0, the next bucket covers indexes 3 to 5. For the last
                // bucket (i=2), it starts at 9 and the Min caps it at 10, so it holds only the
                // final point.
                var avgStart = (int)Math.Floor((i + 1) * every) + 1;
                var avgEnd = Math.Min((int)Math.Floor((i + 2) * every) + 1, data.Count);
                double avgX = 0, avgY = 0;
                for (var j = avgStart; j < avgEnd; j++)
                {
                    avgX += data[j].X;
                    avgY += data[j].Y;
                }

                avgX /= avgEnd - avgStart;
                avgY /= avgEnd - avgStart;

                // With width 2.667 and i=0, the current bucket covers indexes 1 and 2.
                var rangeStart = (int)Math.Floor(i * every) + 1;
                var rangeEnd = (int)Math.Floor((i + 1) * every) + 1;
                // Starting at -1 means the first candidate is always taken, even when every area
                // is zero.
                var maxArea = -1.0;
                var next = rangeStart;
                for (var j = rangeStart; j < rangeEnd; j++)
                {
                    // This is the absolute cross product of the two edges from the anchor, halved.
                    // The halving does not change which point wins.
                    var area = Math.Abs((data[a].X - avgX) * (data[j].Y - data[a].Y) - (data[a].X - data[j].X) * (avgY - data[a].Y)) * 0.5;
                    if (area > maxArea)
                    {
                        maxArea = area;
                        next = j;
                    }
                }

                sampled.Add(data[next]);
                // The chosen point becomes the anchor for the next bucket's triangles.
                a = next;
            }

            sampled.Add(data[data.Count - 1]);
            return sampled;
        }
    }
}
