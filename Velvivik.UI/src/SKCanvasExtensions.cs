/*
 * Draws text as an outline and then a fill at the same point, so the fill sits on top of the
 * stroke.
 */
using SkiaSharp;

namespace Velvivik.UI
{
    public static class SKCanvasExtensions
    {
        public static void DrawStrokedText(this SKCanvas canvas, string text, SKPoint p, SKPaint strokePaint, SKPaint fillPaint)
        {
            var _ = strokePaint.MeasureText(text);
            canvas.DrawText(text, p, strokePaint);

            _ = fillPaint.MeasureText(text);
            canvas.DrawText(text, p, fillPaint);
        }
    }
}
