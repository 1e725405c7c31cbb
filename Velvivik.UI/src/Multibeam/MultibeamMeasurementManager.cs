/*
 * Turns touch gestures on the sonar view into measurement edits on the renderer. A long press
 * starts dragging an existing point or a new line, a move drags it, a single tap removes a point,
 * and a double tap or a config change clears everything. A nonzero currentMeasurementId marks a
 * drag in progress; it blocks new long presses and taps until OnCancel clears it. Every change
 * calls invalidate so the view redraws.
 */
using SkiaSharp;
using System;
using Xamarin.Essentials;

namespace Velvivik.UI.Multibeam
{
    public class MultibeamMeasurementManager
    {
        private readonly MultibeamSonarViewRenderer renderer;
        /// <summary>
        /// Zero means no drag is in progress. Point ids start at 1, so a hit with Id 0 is treated
        /// as no hit.
        /// </summary>
        private uint currentMeasurementId;
        private Action invalidate;
        /// <summary>
        /// Called on a long press while the renderer has no points yet, before the new line is
        /// added.
        /// </summary>
        private Action message;

        public bool IsLongPressed => currentMeasurementId != 0;

        public MultibeamMeasurementManager(MultibeamSonarViewRenderer renderer, Action invalidate, Action message)
        {
            this.renderer = renderer;
            this.invalidate = invalidate;
            this.message = message;
            this.renderer.UpdateOrigin();
        }

        public bool OnLongPress(SKPoint point)
        {
            if (!renderer.IsInsideSonarView(point.X, point.Y) || IsLongPressed)
            {
                return false;
            }

            HapticFeedback.Perform(HapticFeedbackType.LongPress);

            if (renderer.PointCount() == 0)
            {
                message.Invoke();
            }

            var hitPoint = renderer.IsPointHit(point);
            if (hitPoint != null && hitPoint.Id != 0)
            {
                currentMeasurementId = hitPoint.Id;
                invalidate.Invoke();
                return true;
            }

            // The line starts with both ends at the touch point. The returned id is the one OnMove
            // passes to UpdatePoint.
            currentMeasurementId = renderer.AddLine(point, point);
            invalidate.Invoke();
            return true;
        }

        public bool OnSingleTap(SKPoint point)
        {
            if (!renderer.IsInsideSonarView(point.X, point.Y) || IsLongPressed)
            {
                return false;
            }

            var hitPoint = renderer.IsPointHit(point);
            if (hitPoint != null && hitPoint.Id != 0)
            {
                HapticFeedback.Perform(HapticFeedbackType.Click);
                renderer.RemovePoint(hitPoint.Id);
                invalidate.Invoke();
                return true;
            }
            return false;
        }

        public void ClearMeasurements()
        {
            renderer.ClearMeasurements();
            renderer.UpdateOrigin();
            currentMeasurementId = 0;
            invalidate.Invoke();
        }

        public bool OnDoubleTap(SKPoint point)
        {
            var insideSonarView = renderer.IsInsideSonarView(point.X, point.Y);
            if (insideSonarView)
            {
                HapticFeedback.Perform(HapticFeedbackType.Click);
                renderer.UpdateOrigin();
                renderer.ClearMeasurements();
                currentMeasurementId = 0;
                invalidate.Invoke();
            }
            return insideSonarView;
        }

        public bool OnMove(SKPoint point)
        {
            var insideSonarView = renderer.IsInsideSonarView(point.X, point.Y);
            // A move outside the view is ignored but leaves the drag active.
            if (IsLongPressed & insideSonarView)
            {
                renderer.UpdatePoint(currentMeasurementId, point);
                invalidate.Invoke();
                return true;
            }
            return false;
        }

        public bool OnCancel(SKPoint point)
        {
            // Lines are deactivated and the view is redrawn even when no drag was in progress.
            renderer.DeactivateLines();
            invalidate.Invoke();
            if (IsLongPressed)
            {
                currentMeasurementId = 0;
                return true;
            }
            return false;
        }

        public void OnCheckConfig()
        {
            // A new view shape, or pings from a different device, invalidate the existing
            // measurements. No redraw is triggered here.
            if (renderer.IsNewShape() || renderer.MultibeamPing.DeviceId != renderer.ViewConfig.DeviceId)
            {
                renderer.UpdateOrigin();
                renderer.ClearMeasurements();
                currentMeasurementId = 0;
            }
        }
    }
}
