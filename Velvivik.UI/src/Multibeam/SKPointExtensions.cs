/*
 * Applies the same normalisation as Point.ScaleDown and Point.ScaleUp to bare SKPoints:
 * coordinates are centred on the rectangle and divided by its height, so ScaleUp undoes ScaleDown.
 */
using SkiaSharp;

namespace Velvivik.UI.Multibeam
{
    public static class SKPointExtensions
    {
        public static SKPoint ScaleDown(this SKPoint point, SKRect destRect)
        {
            return new SKPoint((point.X - destRect.MidX) / destRect.Height, (point.Y - destRect.MidY) / destRect.Height);
        }

        public static SKPoint ScaleUp(this SKPoint point, SKRect destRect)
        {
            return new SKPoint(point.X * destRect.Height + destRect.MidX, point.Y * destRect.Height + destRect.MidY);
        }
    }
}
