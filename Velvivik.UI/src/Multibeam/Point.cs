/*
 * A measurement endpoint stored in coordinates normalised to a destination rectangle and scaled up
 * to pixels for hit testing. Ids come from a static counter. Scaled copies keep the source Id but
 * still advance the counter, because the constructor runs first.
 */
using SkiaSharp;
using System;

namespace Velvivik.UI.Multibeam
{
    public class Point
    {
        /// <summary>
        /// Half the size of the square touch area before density scaling: 22.5 pixels each way at
        /// density 1.5.
        /// </summary>
        public static readonly uint HitBoxSize = 15;

        private static uint pointId = 1;

        public uint Id { get; private set; }

        public SKPoint Position { get; set; }

        public bool Active { get; set; }

        public Point()
        {
            Id = pointId++;
        }

        /// <summary>
        /// Centres on the rectangle and divides both axes by its height: for rect (0, 0, 200, 100),
        /// the point (150, 75) maps to (0.5, 0.25).
        /// </summary>
        public Point ScaleDown(SKRect destRect)
        {
            return new Point()
            {
                Id = Id,
                Position = new SKPoint((Position.X - destRect.MidX) / destRect.Height, (Position.Y - destRect.MidY) / destRect.Height),
                Active = Active
            };
        }

        public Point ScaleUp(SKRect destRect)
        {
            return new Point
            {
                Id = Id,
                Position = new SKPoint(Position.X * destRect.Height + destRect.MidX, Position.Y * destRect.Height + destRect.MidY),
                Active = Active
            };
        }

        /// <summary>
        /// Position is in normalised coordinates, while the touch point is in pixels.
        /// </summary>
        public bool IsHit(SKRect destRect, SKPoint touchPoint)
        {
            var point = ScaleUp(destRect);
            return Math.Abs(point.Position.X - touchPoint.X) < HitBoxSize * Styling.DisplayDensity &&
                   Math.Abs(point.Position.Y - touchPoint.Y) < HitBoxSize * Styling.DisplayDensity;
        }

        public double DistanceToPoint(Point point)
        {
            return Math.Sqrt(Math.Pow(Position.X - point.Position.X, 2) + Math.Pow(Position.Y - point.Position.Y, 2));
        }

        public void RenderShadow(SKCanvas canvas)
        {
            canvas.DrawCircle(Position, 5 * Styling.DisplayDensity, Styling.MeasurementShadowPaint);
        }

        public void Render(SKCanvas canvas)
        {
            canvas.DrawCircle(Position, 5 * Styling.DisplayDensity, Active ? Styling.MeasurementActivePaint : Styling.MeasurementPaint);
        }
    }
}
