using System;
using System.Collections.Generic;
using System.Linq;
using Velvivik.App.Utils;
using Velvivik.Protocol.Protobuf;
using SkiaSharp;

namespace Velvivik.UI.Multibeam
{
    /// <summary>
    /// Lean class that takes in an MultibeamPing and renders it to the provided SKCanvas when the Render method
    /// is called
    /// </summary>
    public class MultibeamSonarViewRenderer
    {
        /// <summary>
        /// The target average render time. We want as high an FPS as possible, slightly lower on single core devices
        /// </summary>
        private static double TargetAvgRenderTime => Environment.ProcessorCount > 1 ? 80 : 60;

        private const int MaxWidthAndHeight = 1500;
        private const int MinWidthAndHeight = 350;
        private const int DefaultWidthAndHeight = 550;

        public float Scale { get; set; }

        public MultibeamPing MultibeamPing { get; set; }

        /// <summary>
        /// The entire configuration of the view
        /// </summary>
        public MultibeamViewConfig ViewConfig { get; set; }

        /// <summary>
        /// When this value is true, the image is flipped around the Y axis
        /// </summary>
        public bool FlipImage { get; set; }

        public TransformMap TransformMap { get; set; }

        /// <summary>
        /// The number of sectors the field of view is divided into
        /// </summary>
        private int NumberOfSectors => 4;

        /// <summary>
        /// The number of range lines
        /// </summary>
        public int NumberOfRangeLines => 5;

        /// <summary>
        /// If set to true, the rendering of sonar images will be frozen
        /// </summary>
        public bool PauseSonarUpdate { get; set; } = false;

        /// <summary>
        /// If set to true, sector lines will be visible
        /// </summary>
        public bool IsSectorLinesEnabled { get; set; } = false;

        /// <summary>
        /// If set to true, Range lines will be visible
        /// </summary>
        public bool IsRangeLinesEnabled { get; set; } = false;

        public bool IsOutlineEnabled { get; set; } = true;

        public int TimeDelta { get; private set; }

        public double PingRate { get; private set; }

        public double RenderTime { get; private set; }

        public bool UseThinLines { get; set; } = false;

        private bool isRangeLabelsLeftEnabled = false;

        public bool IsRangeLabelsLeftEnabled
        {
            get => isRangeLabelsLeftEnabled;
            set
            {
                if (isRangeLabelsLeftEnabled == value)
                {
                    return;
                }

                isRangeLabelsLeftEnabled = value;
                UpdateDestRect();
            }
        }

        private bool isRangeLabelsRightEnabled = false;

        public bool IsRangeLabelsRightEnabled
        {
            get => isRangeLabelsRightEnabled;
            set
            {
                if (isRangeLabelsRightEnabled == value)
                {
                    return;
                }

                isRangeLabelsRightEnabled = value;
                UpdateDestRect();
            }
        }

        public bool IsTransparencyEnabled { get; set; }

        public bool IsRangeLabelsEnabled => IsRangeLabelsLeftEnabled || IsRangeLabelsRightEnabled;

        public int FilterIndex { get; set; }

        private int filteredWidthAndHeight = MinWidthAndHeight;
        public int MaxWidth { get; private set; } = DefaultWidthAndHeight;
        public int MaxHeight { get; private set; } = DefaultWidthAndHeight;

        /// <summary>
        /// Defines a custom method to use for formatting the range labels
        /// </summary>
        public Func<double, string> RangeLabelFormatFunction { get; set; }

        private readonly IPixelAccessor pixelAccessor;
        private readonly MovingAverage pingRateAverage;
        private readonly MovingAverage renderTimeAverage;
        private readonly MovingAverage timeDeltaAverage;
        private readonly MovingAverage rescaleTimeAverage;
        private SKBitmap bitmap;
        private SKRect destRect;
        private SKSize canvasSize;

        private Google.Protobuf.WellKnownTypes.Timestamp lastPingTime = Google.Protobuf.WellKnownTypes.Timestamp.FromDateTime(DateTime.UtcNow);

        public List<Line> Lines { get; set; } = new List<Line>();
        public List<Point> MeasurementPoints { get; set; } = new List<Point>();
        public Point Origin { get; set; } = new Point();

        public int NumberOfRangeLabels { get; set; } = 5;

        public const int LabelPadding = 6;
        public MultibeamSonarViewRenderer()
        {
            MultibeamPing = MultibeamUtils.CreatePing();

            bitmap = new SKBitmap();

            pingRateAverage = new MovingAverage();
            renderTimeAverage = new MovingAverage();
            timeDeltaAverage = new MovingAverage();
            rescaleTimeAverage = new MovingAverage();
            ViewConfig = new MultibeamViewConfig();

            RangeLabelFormatFunction = range => Math.Round(range, 2).ToString() + " m";

            pixelAccessor = new MultibeamPixelAccessor();
            destRect = new SKRect(0, 0, 0, 0);
            canvasSize = new SKSize(0, 0);
        }

        /// <summary>
        /// Check if the passed in coordinates is a position within the sonar view.
        /// For this function, false doesn't really mean that it is outside of the sonar view,
        /// only that we can't say for sure that it is inside.
        /// </summary>
        /// <param name="x">The x-position</param>
        /// <param name="y">The y-position</param>
        /// <returns>If the xy-position is either within or triggering a rounding error, return true</returns>
        public bool IsInsideSonarView(float x, float y)
        {
            // If we're outside the drawing rect, exit early
            if (x <= destRect.Left || x >= destRect.Left + destRect.Width || y <= destRect.Top || y >= destRect.Top + destRect.Height)
            {
                return false;
            }

            // Maps canvas coordinates back to bitmap pixels by undoing the centering offset and
            // Scale. Clamping at 0 guards against tiny negative values from float rounding.
            int xInt = (int)Math.Max((x - destRect.Left) / Scale, 0);
            int yInt = (int)Math.Max((y - destRect.Top) / Scale, 0);

            // Make sure our xy-positions are within the bitmap bounds
            if (xInt >= TransformMap.X.GetLength(0) || xInt >= TransformMap.Y.GetLength(0) || yInt >= TransformMap.X.GetLength(1) || yInt >= TransformMap.Y.GetLength(1))
            {
                return false;
            }

            // Get the the mapping from our final location to the pixel accessor location
            float mapX = TransformMap.X[xInt, yInt];
            float mapY = TransformMap.Y[xInt, yInt];

            // Round down and check if we're still within the accessor. If we're at the ping edge
            int mapXLower = (int)Math.Floor(mapX);
            int mapXHigher = (int)Math.Ceiling(mapX);
            int mapYLower = (int)Math.Floor(mapY);
            int mapYHigher = (int)Math.Ceiling(mapY);

            return mapXLower >= 0 &&
                   mapXHigher <= pixelAccessor.Width - 1 &&
                   mapYLower >= 0 &&
                   mapYHigher <= pixelAccessor.Height - 1;
        }

        /// <summary>
        /// Update the pixel accessor which provides a single point of access to the intensity values
        /// </summary>
        public void UpdatePixelAccessor()
        {
            pixelAccessor.Update(MultibeamPing, TransformMap, FlipImage);
        }

        public void UpdateSonarImage()
        {
            var startTime = DateTime.UtcNow;
            UpdatePixelAccessor();
            var filter = ColorFilters.Filters[FilterIndex];
            // The previous bitmap is kept only to detect a size change. When the size changes,
            // destRect must be rebuilt or the new image would be drawn with the old scale.
            var oldBitmap = bitmap;
            // Update the display
            bitmap = SkiaMultibeamDisplay.GenerateSonarBitmap(TransformMap, pixelAccessor, filter, IsTransparencyEnabled);
            // A brand-new empty SKBitmap has 0x0 dimensions, so the first generated image always
            // triggers UpdateDestRect.
            if (bitmap.Height != oldBitmap.Height || bitmap.Width != oldBitmap.Width)
            {
                UpdateDestRect();
            }
            var endTime = DateTime.UtcNow;

            // Calculate ping rate and update time
            var endTimestamp = Google.Protobuf.WellKnownTypes.Timestamp.FromDateTime(endTime);

            if (MultibeamPing.FrameGenerationTimestamp != null)
            {
                // Floors the averaged latency from frame generation to display. The step is
                // skipped when the ping carries no generation timestamp.
                TimeDelta = (int)Math.Floor(timeDeltaAverage.ComputeAverage((endTimestamp - MultibeamPing.FrameGenerationTimestamp).ToTimeSpan().TotalMilliseconds));
            }

            // The averaged interval between consecutive image updates is inverted to give updates
            // per second. It is measured from the previous update's end, not from ping timestamps.
            PingRate = 1 / pingRateAverage.ComputeAverage((endTimestamp - lastPingTime).ToTimeSpan().TotalSeconds);
            // Adds the average draw time of Render, so the size optimiser sees the full cost of
            // generating and drawing.
            RenderTime = renderTimeAverage.ComputeAverage((endTime - startTime).TotalMilliseconds) + rescaleTimeAverage.Average;
            // Must run after PingRate is computed, otherwise the interval would be zero.
            lastPingTime = endTimestamp;

            OptimizeDimensionsFromRenderTime();
        }

        /// <summary>
        /// Increase the scaling the closer we get to the target render time, decrease if we've overshot
        /// </summary>
        private void OptimizeDimensionsFromRenderTime()
        {
            // A positive value means there is time to spare, a negative one means the target was
            // overshot. With a 60 ms target and 80 ms measured this is -0.02.
            var renderTimeNormalized = (TargetAvgRenderTime - RenderTime) / 1000;
            // Scales the slack into a pixel step. For example, -0.02 gives a step of -3 pixels and
            // +0.05 gives +7. The int cast truncates toward zero, so slack under about 6.7 ms
            // makes no change.
            var addition = (int)(150 * renderTimeNormalized);

            // Clamps the filtered size to 350..1500, so repeated overshoots can never drive the
            // size below the minimum.
            filteredWidthAndHeight = Math.Max(
                Math.Min(filteredWidthAndHeight + addition, MaxWidthAndHeight),
                MinWidthAndHeight);

            // Hysteresis: the published size only moves once the filtered value drifts more than
            // 10 pixels away. This stops NeedsReConfiguration from firing on every small step.
            if (Math.Abs(filteredWidthAndHeight - MaxWidth) > 10)
            {
                MaxWidth = MaxHeight = filteredWidthAndHeight;
            }
        }

        /// <summary>
        /// Render the bitmap to the desired canvas
        /// </summary>
        /// <param name="canvas">The canvas to render to</param>
        public void Render(SKCanvas canvas, SKSize newCanvasSize)
        {
            var startRenderTime = DateTime.UtcNow;
            canvas.Clear(SKColors.Transparent);

            // Nothing is drawn until a sonar image has been generated. This also avoids a division
            // by zero in UpdateDestRect.
            if (bitmap.Width == 0 || bitmap.Height == 0)
            {
                return;
            }

            // destRect depends on the canvas size, the bitmap size and the label toggles. Each of
            // these refreshes it when it changes.
            if (canvasSize != newCanvasSize)
            {
                canvasSize = newCanvasSize;
                UpdateDestRect();
            }

            canvas.DrawBitmap(bitmap, destRect);

            if (IsRangeLinesEnabled || IsOutlineEnabled)
            {
                DrawRangeLines(
                    canvas,
                    destRect,
                    UseThinLines ? Styling.ThinRangeLinePaint : Styling.RangeLinePaint, ViewConfig.FieldOfView);
            }

            if (IsSectorLinesEnabled || IsOutlineEnabled)
            {
                DrawSectors(
                    canvas,
                    destRect,
                    UseThinLines ? Styling.ThinRangeLinePaint : Styling.RangeLinePaint,
                    ViewConfig.FieldOfView);
            }

            if (IsRangeLabelsEnabled)
            {
                DrawRangeLabels(canvas, destRect, ViewConfig.FieldOfView);
            }

            DrawMeasurements(canvas);

            // Only the draw cost is recorded here. UpdateSonarImage folds it into RenderTime.
            rescaleTimeAverage.ComputeAverage((DateTime.UtcNow - startRenderTime).TotalMilliseconds);
        }

        private void UpdateDestRect()
        {
            // Label padding on the horizontal axis is scaled by the aspect ratio, so wide images
            // reserve proportionally more side space.
            var aspectRatio = (float)bitmap.Width / bitmap.Height;
            var horizontalLabelPaddingScaled = IsRangeLabelsEnabled ? (uint)((LabelPadding * aspectRatio * 2) * Styling.DisplayDensity) : 0;
            var verticalLabelPaddingScaled = IsRangeLabelsEnabled ? (uint)((LabelPadding * 2) * Styling.DisplayDensity) : 0;

            // Uniform scale: the limiting axis decides, so the image keeps its aspect ratio and
            // fits inside the padded canvas.
            Scale = Math.Min((canvasSize.Width - horizontalLabelPaddingScaled) / bitmap.Width, (canvasSize.Height - verticalLabelPaddingScaled) / bitmap.Height);
            // Centers the image on both axes. The padding only shrinks Scale, so the leftover
            // space is split evenly.
            float x = (canvasSize.Width - Scale * bitmap.Width) / 2;
            float y = (canvasSize.Height - Scale * bitmap.Height) / 2;

            destRect = new SKRect(x, y, x + Scale * bitmap.Width, y + Scale * bitmap.Height);
        }

        private void DrawRangeLines(SKCanvas canvas, SKRect destinationRect, SKPaint linePaint, double fieldOfView)
        {
            var fieldOfViewDegrees = (float)MathUtil.RadiansToDegrees(fieldOfView);
            // Skia measures angles clockwise from the +X axis, so -90 points straight up. The arc
            // is centered on vertical.
            var startAngle = -90 - fieldOfViewDegrees / 2; // Top middle minus half of the FOV in degrees
            var centerX = destinationRect.MidX;
            // The origin sits on the bottom edge and the outermost arc radius equals the rect
            // height. For example, a height of 500 with 5 lines gives arcs at 100, 200 ... 500.
            var radiusStepSize = (destinationRect.Height * 2) / NumberOfRangeLines / 2;
            for (var i = 1; i <= NumberOfRangeLines; i++)
            {
                // With only the outline enabled, just the outermost arc is drawn.
                if (IsRangeLinesEnabled || (IsOutlineEnabled && i == NumberOfRangeLines))
                {
                    var radius = radiusStepSize * i;
                    var rect = new SKRect(centerX - radius, destinationRect.Bottom - radius, centerX + radius, destinationRect.Bottom + radius);
                    using (var path = new SKPath())
                    {
                        path.AddArc(rect, startAngle, fieldOfViewDegrees);
                        canvas.DrawPath(path, linePaint);
                    }
                }
            }
        }

        private void DrawRangeLabels(SKCanvas canvas, SKRect destinationRect, double fieldOfView)
        {
            // Draw a label for each range
            var fieldOfViewDegrees = (float)MathUtil.RadiansToDegrees(fieldOfView);
            // Angles are measured from the left horizontal (see GetPointFromCenter). leftAngle is
            // the left edge of the fan and rightAngle is the right edge.
            var leftAngle = (float)(MathUtil.DegreesToRadians(90) - fieldOfView / 2);
            var rightAngle = leftAngle + (float)fieldOfView;
            var radiusStepSize = (destinationRect.Height * 2) / NumberOfRangeLabels / 2;
            var circleRadius = Styling.TextFillPaint.TextSize / 2;
            var padding = Styling.TextFillPaint.TextSize / 4;

            var center = new SKPoint(destinationRect.MidX, destinationRect.Bottom);
            for (var i = 1; i <= NumberOfRangeLabels; i++)
            {
                // Get the range at the outer-most range line of each ping, precision of 1
                double range = Math.Round(MultibeamPing.Range / NumberOfRangeLabels * i, 1);
                string rangeString = RangeLabelFormatFunction(range);
                var radius = radiusStepSize * i;

                SKPoint leftCenter = GetPointFromCenter(center, radius, leftAngle);
                SKPoint rightCenter = GetPointFromCenter(center, radius, rightAngle);

                float rangeTextWidth = Styling.TextFillPaint.MeasureText(rangeString);

                // Inner labels sit just outside the fan edges. The outermost label is drawn inside
                // the fan instead, pulled in by circleRadius.
                if (i < NumberOfRangeLabels)
                {
                    // The paint alignment is shared state on Styling. It must be reset each pass
                    // because the last label leaves it right-aligned.
                    Styling.TextFillPaint.TextAlign = SKTextAlign.Left;
                    Styling.TextStrokePaint.TextAlign = SKTextAlign.Left;

                    // Draw to the left
                    if (IsRangeLabelsLeftEnabled)
                    {
                        canvas.Save();
                        canvas.RotateDegrees(-fieldOfViewDegrees / 2, leftCenter.X, leftCenter.Y);
                        leftCenter.Offset(-rangeTextWidth - padding, padding);
                        canvas.DrawStrokedText(rangeString, leftCenter, Styling.TextStrokePaint, Styling.TextFillPaint);
                        canvas.Restore();
                    }

                    // Draw to the right
                    if (IsRangeLabelsRightEnabled)
                    {
                        canvas.Save();
                        canvas.RotateDegrees(fieldOfViewDegrees / 2, rightCenter.X, rightCenter.Y);
                        rightCenter.Offset(padding, padding);
                        canvas.DrawStrokedText(rangeString, rightCenter, Styling.TextStrokePaint, Styling.TextFillPaint);
                        canvas.Restore();
                    }
                }
                else
                {
                    Styling.TextFillPaint.TextAlign = SKTextAlign.Left;
                    Styling.TextStrokePaint.TextAlign = SKTextAlign.Left;

                    // Draw to the left
                    if (IsRangeLabelsLeftEnabled)
                    {
                        canvas.Save();
                        canvas.RotateDegrees(-fieldOfViewDegrees / 2, leftCenter.X, leftCenter.Y);
                        leftCenter.Offset(circleRadius, -padding);
                        canvas.DrawStrokedText(rangeString, leftCenter, Styling.TextStrokePaint, Styling.TextFillPaint);
                        canvas.Restore();
                    }

                    // Right alignment makes the outermost right label extend inward from the edge
                    // point rather than past it.
                    Styling.TextFillPaint.TextAlign = SKTextAlign.Right;
                    Styling.TextStrokePaint.TextAlign = SKTextAlign.Right;
                    // Draw to the right
                    if (IsRangeLabelsRightEnabled)
                    {
                        canvas.Save();
                        canvas.RotateDegrees(fieldOfViewDegrees / 2, rightCenter.X, rightCenter.Y);
                        rightCenter.Offset(-circleRadius, -padding);
                        canvas.DrawStrokedText(rangeString, rightCenter, Styling.TextStrokePaint, Styling.TextFillPaint);
                        canvas.Restore();
                    }
                }
            }
        }

        private void DrawSectors(SKCanvas canvas, SKRect destinationRect, SKPaint linePaint, double fieldOfView)
        {
            var rightSectorLine = MathUtil.DegreesToRadians(90) - fieldOfView / 2; // 90 degrees minus half of the ping angle
            var center = new SKPoint(destinationRect.MidX, destinationRect.Bottom);
            for (var i = 0; i <= NumberOfSectors; i++)
            {
                // With only the outline enabled, just the two fan edges (i = 0 and the last) are
                // drawn.
                if (IsSectorLinesEnabled || ((i == 0 || i == NumberOfSectors) && IsOutlineEnabled))
                {
                    var radians = rightSectorLine + (i * fieldOfView / NumberOfSectors);

                    SKPoint outerPt = GetPointFromCenter(center, destinationRect.Height, (float)radians);

                    canvas.DrawLine(center, outerPt, linePaint);
                }
            }
        }
        private void DrawMeasurements(SKCanvas canvas)
        {
            // Lines is used as the shared lock for both Lines and MeasurementPoints in every
            // measurement method.
            lock (Lines)
            {
                // Points shared between lines or standalone points are drawn only once.
                var nonOriginPoints = new List<Point>(MeasurementPoints)
                    .Concat(Lines.SelectMany(l => new List<Point> { l.Start, l.End }))
                    .Distinct().ToList();

                //Draw origin dot lines
                MeasurementPoints.ForEach(p =>
                {
                    canvas.DrawLine(Origin.ScaleUp(destRect).Position, p.ScaleUp(destRect).Position, Styling.MeasurementLineDashedPaint);
                });

                var scaledUpLines = Lines.Select(l => l.ScaleUp(destRect)).ToList();
                var scaledUpPoints = nonOriginPoints.Select(p => p.ScaleUp(destRect)).ToList();

                //Draw measurement line shadows
                scaledUpLines.ForEach(l => l.RenderShadow(canvas));

                //Draw point cirlce shadows
                scaledUpPoints.ForEach(p => p.RenderShadow(canvas));

                //Draw measurement lines
                scaledUpLines.ForEach(l => l.Render(canvas));

                //Draw point circles
                scaledUpPoints.ForEach(p => p.Render(canvas));

                //Draw measurement line text
                Lines.ForEach(line => canvas.DrawStrokedText($"{RangeLabelFormatFunction(MultibeamPing.Range * line.Length)}", line.MidPoint.Position.ScaleUp(destRect), Styling.MeasurementTextStrokePaint, Styling.MeasurementTextFillPaint));

                //Draw point text
                MeasurementPoints.ForEach(point => canvas.DrawStrokedText($"{RangeLabelFormatFunction(MultibeamPing.Range * point.DistanceToPoint(Origin))}", point.ScaleUp(destRect).Position, Styling.MeasurementTextStrokePaint, Styling.MeasurementTextFillPaint));
            }
        }

        private static SKPoint GetPointFromCenter(SKPoint center, float radius, float angle)
        {
            // Subtracting cos puts angle 0 on the left and angle π/2 straight up. Subtracting sin
            // makes y grow upward on a y-down canvas.
            var x = (float)(center.X - (radius) * Math.Cos(angle));
            var y = (float)(center.Y - (radius) * Math.Sin(angle));

            return new SKPoint(x, y);
        }

        /// <summary>
        /// Output size is capped by both the requested size and the adaptive MaxWidth/MaxHeight. A
        /// change in either, or in the ping geometry, needs a new configuration.
        /// </summary>
        public bool NeedsReConfiguration(uint width, uint height) =>
            ViewConfig.MaxOutputWidth != Math.Min(width, MaxWidth) ||
            ViewConfig.MaxOutputHeight != Math.Min(height, MaxHeight) ||
            IsNewPing();

        private bool IsNewPing() =>
            ViewConfig.NumberOfBeams != MultibeamPing.NumberOfBeams ||
            ViewConfig.NumberOfRanges != MultibeamPing.NumberOfRanges;

        /// <summary>
        /// Bearings are in degrees, while FieldOfView is in radians. A difference above 1 degree
        /// counts as a new fan shape. Max/Min throw on an empty bearings list.
        /// </summary>
        public bool IsNewShape() => Math.Abs(ViewConfig.FieldOfView * 180 / Math.PI - (MultibeamPing.Bearings.Max() - MultibeamPing.Bearings.Min())) > 1;

        #region Measurement

        /// <summary>
        /// Add a line starting and ending at the passed in start-point and end-point
        /// </summary>
        /// <param name="start">The start point</param>
        /// <param name="end">The end point</param>
        /// <returns>The id of the endpoint of the created line</returns>
        public uint AddLine(SKPoint start, SKPoint end)
        {
            lock (Lines)
            {
                Lines.Add(new Line
                {
                    Start = new Point
                    {
                        Position = start.ScaleDown(destRect)
                    },
                    End = new Point
                    {
                        Position = end.ScaleDown(destRect)
                    }
                });
                // Returns the end point's id, so the caller can keep dragging that endpoint with
                // UpdatePoint.
                return Lines.Last().End.Id;
            }
        }

        /// <summary>
        /// Remove a point based on id
        /// </summary>
        /// <param name="id">The id of the point to be removed</param>
        public void RemovePoint(uint id)
        {
            lock (Lines)
            {
                MeasurementPoints.RemoveAll(p => p.Id == id);

                // Removing a point also drops every line that uses it as an endpoint.
                Lines.RemoveAll(l => l.Start.Id == id || l.End.Id == id);
            }
        }

        /// <summary>
        /// Clear all points
        /// </summary>
        public void ClearMeasurements()
        {
            lock (Lines)
            {
                MeasurementPoints.Clear();
                Lines.Clear();
            }
        }

        /// <summary>
        /// Update the position of the point
        /// </summary>
        /// <param name="id">The id of the point to update</param>
        /// <param name="point">The new point</param>
        public void UpdatePoint(uint id, SKPoint point)
        {
            lock (Lines)
            {
                Point draggedPoint;
                draggedPoint = MeasurementPoints.Find(p => p.Id == id);
                if (draggedPoint != null)
                {
                    draggedPoint.Active = true;
                    draggedPoint.Position = point.ScaleDown(destRect);
                }
                else
                {
                    //First find all lines that have either start or end as the dragged point, then set all of the points active
                    Lines.FindAll(line => line.Start.Id == id || line.End.Id == id).ForEach(line =>
                    {
                        line.Active = true;
                        line.Start.Active = true;
                        line.End.Active = true;
                    });

                    //Then update the dragged point
                    var draggedLine = Lines.Find(l => l.Start.Id == id || l.End.Id == id);
                    draggedPoint = draggedLine.Start.Id == id ? draggedLine.Start : draggedLine.End;
                    draggedPoint.Position = point.ScaleDown(destRect);
                }
            }
        }

        public void DeactivateLines()
        {
            // Origin is stored normalised, so it starts as NaN until destRect has a size. It is
            // rebuilt lazily here.
            if (float.IsNaN(Origin.Position.X) || float.IsNaN(Origin.Position.Y))
            {
                UpdateOrigin();
            }

            lock (Lines)
            {
                foreach (var line in Lines)
                {
                    //Set all points and lines to inactive
                    line.Active = false;
                    line.Start.Active = false;
                    line.End.Active = false;

                    //Update both start and end with matching points from MeasurementPoints
                    var hitPoint = IsPointHit(line.End.Position.ScaleUp(destRect));
                    // Snaps endpoints onto an existing point with a nonzero id, which shares the
                    // Point instance and merges them.
                    if (hitPoint != null && hitPoint.Id != 0)
                    {
                        line.End = hitPoint;
                    }
                    hitPoint = IsPointHit(line.Start.Position.ScaleUp(destRect));
                    if (hitPoint != null && hitPoint.Id != 0)
                    {
                        line.Start = hitPoint;
                    }
                    // A line shorter than 20 screen pixels is treated as a tap. Its start becomes
                    // a standalone point before the line is removed below.
                    if (line.ScaleUp(destRect).Length < 20)
                    {
                        MeasurementPoints.Add(line.Start);
                    }
                }

                //Remove all lines too short to be considered
                Lines.RemoveAll(l => l.ScaleUp(destRect).Length < 20);

                //Remove all duplicate lines
                var duplicates = Lines.GroupBy(l => new
                { Large = l.Start.Id > l.End.Id ? l.Start.Id : l.End.Id, Small = l.Start.Id > l.End.Id ? l.End.Id : l.Start.Id })
                .Where(g => g.Count() > 1)
                .SelectMany(g => g.Skip(1))
                .ToList();

                Lines.RemoveAll(l => duplicates.Contains(l));

                //Set all points in MeasurementPoints to refer to others.
                var newPoints = MeasurementPoints.Select(point => new { point = point, hitPoint = IsPointHit(point.Position.ScaleUp(destRect)) })
                    .Select(b => (b.hitPoint?.Id ?? 0) == 0 ? b.point : b.hitPoint).ToList();

                MeasurementPoints = newPoints;
                //Set measurementpoints to inactive now that all distances have been recalculated
                MeasurementPoints.ForEach(p => p.Active = false);
            }
        }

        /// <summary>
        /// Look through all points in Lines and MeasurementPoints to see if a given point has been hit.
        /// </summary>
        /// <param name="touchPoint">The point to be compared too</param>
        /// <returns>The point that has been hit. Returns null if no matches found.</returns>
        public Point IsPointHit(SKPoint touchPoint)
        {
            lock (Lines)
            {
                var points = new List<Point>(MeasurementPoints);
                Lines.ForEach(l => points.Add(l.Start));
                Lines.ForEach(l => points.Add(l.End));
                // Standalone points are checked first, then line starts, then line ends. The first
                // match wins.
                return points.FirstOrDefault(p => p.IsHit(destRect, touchPoint));
            }
        }

        public void UpdateOrigin()
        {
            Origin = new Point { Position = new SKPoint(destRect.MidX, destRect.Bottom).ScaleDown(destRect) };
        }

        public int PointCount()
        {
            lock (Lines)
            {
                // Counts endpoints per line, so shared points are counted more than once.
                return MeasurementPoints.Count + Lines.Count * 2;
            }
        }

        #endregion
    }
}
