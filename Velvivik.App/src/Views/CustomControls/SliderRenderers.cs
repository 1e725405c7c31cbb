/*
 * Draws two touch controls on SkiaSharp canvases and turns touches into values: an arc slider that
 * maps a touch angle to a clamped Value, and a vertical stick that maps a touch height to a number
 * around -1..1. CurvedSliderShared records the canvas centre in Render and UpdateTouch measures
 * angles from it, so it must be rendered once before touches map correctly. TiltThumbstickRenderer
 * takes its geometry for touches from an ITiltThumbstickView, pushes the result back into that
 * view, and keeps a copy that Render draws from sizes derived from the surface alone.
 */
using System;
using SkiaSharp;
using Velvivik.UI;

namespace Velvivik.App.Views.CustomControls
{
    /// <summary>
    /// An arc slider around the canvas centre. Angles are in degrees, clockwise from the right; the
    /// value runs from Minimum at StartAngle to Maximum at StartAngle + SweepAngle.
    /// </summary>
    public class CurvedSliderShared
    {
        /// <summary>
        /// Written only through the Value setter. Changing Minimum or Maximum later does not
        /// re-clamp it.
        /// </summary>
        private double value;
        /// <summary>
        /// Stays (0,0) until the first Render and is replaced on every Render.
        /// </summary>
        private SKPoint center;

        /// <summary>
        /// Raised only when the clamped value actually differs from the stored one.
        /// </summary>
        public event EventHandler ValueChanged;

        public double Value
        {
            get => value;
            set
            {
                // Math.Max keeps Math.Clamp from throwing when Maximum is below Minimum; in that
                // case every value becomes Minimum. With Minimum 0 and Maximum 1, setting 1.5
                // stores 1.
                var clamped = Math.Clamp(value, Minimum, Math.Max(Minimum, Maximum));
                // Setting the current value, or one that clamps to it, returns silently without
                // raising ValueChanged.
                if (this.value == clamped)
                    return;

                this.value = clamped;
                ValueChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        public double Minimum { get; set; }

        public double Maximum { get; set; } = 1;

        public float SliderRadius { get; set; }

        public float StartAngle { get; set; }

        public float SweepAngle { get; set; }

        public float KnobRadius { get; set; }

        public float BarWidth { get; set; }

        public SKBitmap Icon { get; set; }

        public SKColor KnobColor { get; set; } = SKColors.White;

        public void Render(SKSurface surface, SKSize size)
        {
            var canvas = surface.Canvas;
            canvas.Clear(SKColors.Transparent);
            // The centre is half the surface size, so the arc is always centred whatever the
            // surface's shape.
            center = new SKPoint(size.Width / 2, size.Height / 2);
            var rect = new SKRect(center.X - SliderRadius, center.Y - SliderRadius, center.X + SliderRadius, center.Y + SliderRadius);
            using var bar = new SKPaint { Color = SKColors.White.WithAlpha(0x80), Style = SKPaintStyle.Stroke, StrokeWidth = BarWidth, IsAntialias = true };
            using var arc = new SKPath();
            // With y growing downward, SkiaSharp's arc angles run clockwise from the positive x
            // axis, which is the convention the knob maths below follows.
            arc.AddArc(rect, StartAngle, SweepAngle);
            canvas.DrawPath(arc, bar);

            // A degenerate range (Maximum not above Minimum) puts the knob at the arc's start.
            // Example: Minimum 0, Maximum 10, Value 2.5 gives 0.25.
            var fraction = Maximum > Minimum ? (Value - Minimum) / (Maximum - Minimum) : 0;
            // Continuing the example with StartAngle 135 and SweepAngle 270: 135 + 270 × 0.25 =
            // 202.5 degrees.
            var radians = MathUtil.DegreesToRadians(StartAngle + SweepAngle * fraction);
            // Adding the sine to y, on a screen whose y grows downward, makes increasing angles
            // move clockwise to match the arc.
            var knob = new SKPoint(center.X + (float)(SliderRadius * Math.Cos(radians)), center.Y + (float)(SliderRadius * Math.Sin(radians)));
            using var knobPaint = new SKPaint { Color = KnobColor, IsAntialias = true };
            canvas.DrawCircle(knob, KnobRadius, knobPaint);
            // The icon is drawn after the knob, at its own pixel size and centred on it.
            if (Icon != null)
                canvas.DrawBitmap(Icon, knob.X - Icon.Width / 2f, knob.Y - Icon.Height / 2f);
        }

        /// <summary>
        /// Sets the value from a touch; a touch outside the arc takes the nearer end.
        /// </summary>
        public void UpdateTouch(float x, float y)
        {
            // Atan2 on screen coordinates gives -180..180 degrees, clockwise from the right, as
            // StartAngle uses.
            var angle = MathUtil.RadiansToDegrees(Math.Atan2(y - center.Y, x - center.X));
            // C#'s % keeps the sign, so adding 360 and taking % again lands in [0, 360). Example:
            // angle -90, StartAngle 135 gives -225 % 360 = -225, then +360 = 135.
            var fromStart = ((angle - StartAngle) % 360 + 360) % 360;
            // A touch in the gap is snapped by splitting the gap at its midpoint. With SweepAngle
            // 270 the gap is 270..360 and its midpoint 315: 300 snaps to the end (SweepAngle), 330
            // to the start (0).
            if (fromStart > SweepAngle)
                fromStart = fromStart > SweepAngle + (360 - SweepAngle) / 2 ? 0 : SweepAngle;

            // Linear map: SweepAngle 270, fromStart 135, range 0..10 gives 5. It passes through
            // the Value setter, so it is clamped and may raise ValueChanged; a sweep of zero or
            // less always gives Minimum.
            Value = SweepAngle > 0 ? Minimum + (Maximum - Minimum) * fromStart / SweepAngle : Minimum;
        }
    }

    /// <summary>
    /// UpdateY reads TopY, BottomY, CenterY and RangeY from this and writes JoyY back to it.
    /// </summary>
    public interface ITiltThumbstickView
    {
        float JoyY { get; set; }

        float TopY { get; }

        float BottomY { get; }

        float RangeY { get; }

        float CenterX { get; }

        float CenterY { get; }
    }

    /// <summary>
    /// A vertical stick: JoyY is 1 at the top of its travel, -1 at the bottom and 0 at rest.
    /// </summary>
    public class TiltThumbstickRenderer
    {
        /// <summary>
        /// Set only by UpdateY and ResetY; Render draws from it, so call Render after either to
        /// show the change.
        /// </summary>
        private float joyY;

        public float JoystickMargin => 4f;

        public void UpdateY(float y, ITiltThumbstickView view)
        {
            // Keeps the touch between TopY and BottomY; Math.Max prevents Math.Clamp from throwing
            // if BottomY is above TopY.
            var clamped = Math.Clamp(y, view.TopY, Math.Max(view.TopY, view.BottomY));
            // Example: CenterY 200, RangeY 200, touch y 100 gives (200 − 100) / 100 = 1; y 300
            // gives -1. The result stays within -1..1 only when CenterY is midway between TopY and
            // BottomY and RangeY is their distance; a RangeY of zero or less gives 0.
            joyY = view.RangeY > 0 ? (view.CenterY - clamped) / (view.RangeY / 2) : 0;
            view.JoyY = joyY;
        }

        public void ResetY(ITiltThumbstickView view)
        {
            joyY = 0;
            view.JoyY = 0;
        }

        public void Render(SKSurface surface, SKSize size)
        {
            var canvas = surface.Canvas;
            canvas.Clear(SKColors.Transparent);
            // The knob's radius comes from the width, so the drawing expects a surface taller than
            // it is wide.
            var radius = size.Width / 2;
            // Travel is the height less a knob diameter and two margins. Example: width 60 and
            // height 300 give radius 30 and range 300 − 68 = 232.
            var range = size.Height - 2 * (radius + JoystickMargin);
            using var track = new SKPaint { Color = SKColors.White.WithAlpha(0x80), StrokeWidth = 4, IsAntialias = true };
            canvas.DrawLine(radius, radius + JoystickMargin, radius, size.Height - radius - JoystickMargin, track);
            using var knob = new SKPaint { Color = SKColors.White, IsAntialias = true };
            // Continuing the example, joyY 1 puts the knob centre at 150 − 116 = 34, which is
            // radius + margin, the track's top end; the knob is drawn 4 units smaller than half
            // the width.
            canvas.DrawCircle(radius, size.Height / 2 - joyY * range / 2, radius - JoystickMargin, knob);
        }
    }
}
