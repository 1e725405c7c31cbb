using SkiaSharp;
using Velvivik.App.Models;
using Velvivik.UI;

namespace Velvivik.App.Views.CustomControls
{
    /// <summary>
    /// The dive screen's gauges: each draws its current value, its reference as a marker line and
    /// the controller load as a bar from the centre.
    /// </summary>
    internal static class GaugePaint
    {
        public static readonly SKPaint Line = new SKPaint { Color = SKColors.White, StrokeWidth = 2, IsAntialias = true };
        public static readonly SKPaint Marker = new SKPaint { Color = new SKColor(0x00, 0xD8, 0xD2), StrokeWidth = 3, IsAntialias = true };
        public static readonly SKPaint Stroke = new SKPaint { Color = SKColors.White, StrokeWidth = 2, IsAntialias = true, Style = SKPaintStyle.Stroke };
        public static readonly SKPaint Text = new SKPaint { Color = SKColors.White, TextSize = 24, IsAntialias = true, TextAlign = SKTextAlign.Center };

        public static SKCanvas Begin(SKSurface surface)
        {
            var canvas = surface.Canvas;
            canvas.Clear(SKColors.Transparent);
            return canvas;
        }
    }

    public class DepthBarRenderer
    {
        public float Depth { get; set; }

        public float DepthReference { get; set; }

        public float DepthControllerLoad { get; set; }

        public float OceanDepth { get; set; }

        public DepthMode DepthMode { get; set; }

        public bool DisplayOceanDepth { get; set; }

        /// <summary>
        /// A vertical bar: the load from the middle, the reference at its offset from the depth in
        /// metres (10 px each), the depth as text.
        /// </summary>
        public void Render(SKSurface surface, SKSize size)
        {
            var canvas = GaugePaint.Begin(surface);
            var centerX = size.Width / 2;
            var centerY = size.Height / 2;
            canvas.DrawLine(centerX, 0, centerX, size.Height, GaugePaint.Line);
            canvas.DrawLine(centerX, centerY, centerX, centerY + DepthControllerLoad * centerY, GaugePaint.Marker);
            var referenceY = centerY + (DepthReference - Depth) * 10;
            canvas.DrawLine(0, referenceY, size.Width, referenceY, GaugePaint.Marker);
            canvas.DrawText($"{Depth:0.0}", centerX, centerY, GaugePaint.Text);
            if (DisplayOceanDepth)
                canvas.DrawText($"{OceanDepth:0.0}", centerX, size.Height, GaugePaint.Text);
        }
    }

    public class HeadingBarRenderer
    {
        public float Heading { get; set; }

        public float HeadingReference { get; set; }

        public float HeadingControllerLoad { get; set; }

        public HeadingMode HeadingMode { get; set; }

        public bool IsCalibrationNeeded { get; set; }

        /// <summary>
        /// A horizontal bar: the load from the middle, the reference at its offset from the heading
        /// in degrees (4 px each), the heading as text.
        /// </summary>
        public void Render(SKSurface surface, SKSize size)
        {
            var canvas = GaugePaint.Begin(surface);
            var centerX = size.Width / 2;
            var centerY = size.Height / 2;
            canvas.DrawLine(0, centerY, size.Width, centerY, GaugePaint.Line);
            canvas.DrawLine(centerX, centerY, centerX + HeadingControllerLoad * centerX, centerY, GaugePaint.Marker);
            var referenceX = centerX + (HeadingReference - Heading) * 4;
            canvas.DrawLine(referenceX, 0, referenceX, size.Height, GaugePaint.Marker);
            canvas.DrawText(IsCalibrationNeeded ? $"{Heading:0}° !" : $"{Heading:0}°", centerX, centerY, GaugePaint.Text);
        }
    }

    public class TiltIndicatorRenderer
    {
        public float TiltAngle { get; set; }

        public float TiltRange { get; set; }

        public bool TiltStabilizationEnabled { get; set; }

        /// <summary>
        /// The tilt as a line from the left middle, within an arc of the tilt range either side.
        /// </summary>
        public void Render(SKSurface surface, SKSize size)
        {
            var canvas = GaugePaint.Begin(surface);
            var radius = System.Math.Min(size.Width, size.Height / 2);
            var rect = new SKRect(-radius, size.Height / 2 - radius, radius, size.Height / 2 + radius);
            using var arc = new SKPath();
            arc.AddArc(rect, -TiltRange, 2 * TiltRange);
            canvas.DrawPath(arc, GaugePaint.Stroke);
            var radians = MathUtil.DegreesToRadians((double)-TiltAngle);
            canvas.DrawLine(0, size.Height / 2, (float)(radius * System.Math.Cos(radians)),
                (float)(size.Height / 2 + radius * System.Math.Sin(radians)),
                TiltStabilizationEnabled ? GaugePaint.Marker : GaugePaint.Line);
        }
    }

    public class ProgressIndicatorRenderer
    {
        public int NumberOfSteps { get; set; }

        public int CurrentStep { get; set; }

        /// <summary>
        /// One segment per step; the steps up to and including CurrentStep (from 0) are filled.
        /// </summary>
        public void RenderProgressBar(SKSurface surface, SKImageInfo info)
        {
            var canvas = GaugePaint.Begin(surface);
            if (NumberOfSteps <= 0)
                return;

            var width = (float)info.Width / NumberOfSteps;
            for (var step = 0; step < NumberOfSteps; step++)
            {
                var paint = step <= CurrentStep ? GaugePaint.Marker : GaugePaint.Line;
                canvas.DrawRect(step * width + 2, 0, width - 4, info.Height, paint);
            }
        }
    }
}
