/*
 * Draws multibeam sonar pings on a Skia canvas view through a renderer that holds the ping, the
 * pause flag, the view configuration and the transform map. Setting MultibeamPing stores the ping
 * in the renderer. Unless the ping is null or updates are paused, it then either rebuilds the
 * geometry or only refreshes the sonar image, and invalidates the view so OnPaintSurface renders
 * it. Touches go to a GestureDetector whose nested listener raises the view's events.
 */
using System;
using Android.Content;
using Android.Views;
using Velvivik.Protocol.Protobuf;
using Velvivik.UI.Multibeam;
using SkiaSharp.Views.Android;

namespace Velvivik.App.Droid.Views
{
    /// <summary>
    /// The dive screen's sonar overlay: draws each ping with the multibeam renderer, with range
    /// lines and labels. A tap raises ToggleView and a long press LongPressView.
    /// </summary>
    public class MultibeamSonarView : SKCanvasView
    {
        private readonly MultibeamSonarViewRenderer renderer = new MultibeamSonarViewRenderer();
        private readonly GestureDetector gestureDetector;

        public event EventHandler ToggleView;
        public event EventHandler LongPressView;

        public bool IsExpanded { get; set; }

        public bool PauseSonarUpdate
        {
            get => renderer.PauseSonarUpdate;
            set => renderer.PauseSonarUpdate = value;
        }

        /// <summary>
        /// A ping that arrives while updates are paused is kept and drawn once they resume.
        /// </summary>
        public MultibeamPing MultibeamPing
        {
            get => renderer.MultibeamPing;
            set
            {
                // The ping is stored before the null and pause checks, so the renderer always
                // holds the latest value, null included.
                renderer.MultibeamPing = value;
                if (value == null || PauseSonarUpdate)
                    return;

                // A null TransformMap.X means the geometry has never been built;
                // NeedsReConfiguration covers a changed pixel size. Either case takes the full
                // rebuild, otherwise only the image is redrawn with the existing map.
                if (renderer.TransformMap.X == null || renderer.NeedsReConfiguration((uint)Width, (uint)Height))
                {
                    UpdateRangeLinesAndLabels();
                }
                else
                {
                    renderer.UpdateSonarImage();
                    Invalidate();
                }
            }
        }

        public MultibeamSonarView(Context context) : base(context)
        {
            renderer.IsRangeLinesEnabled = true;
            renderer.IsRangeLabelsRightEnabled = true;
            gestureDetector = new GestureDetector(context, new Gestures(this));
        }

        /// <summary>
        /// Rebuilds the image geometry, range lines and labels for the view's current size.
        /// </summary>
        public void UpdateRangeLinesAndLabels()
        {
            // Before layout, Width and Height are 0, so nothing is built. While TransformMap.X is
            // still null, a later ping takes the rebuild path again.
            if (renderer.MultibeamPing == null || Width <= 0 || Height <= 0)
                return;

            // The configured size is clamped to the renderer's limits, so a view wider than
            // MaxWidth is configured at MaxWidth.
            renderer.ViewConfig.Update(renderer.MultibeamPing,
                (uint)Math.Min(Width, renderer.MaxWidth),
                (uint)Math.Min(Height, renderer.MaxHeight),
                renderer.IsRangeLabelsEnabled);
            // The map is derived from the configuration just updated and must follow it, since
            // UpdateSonarImage draws through the map.
            renderer.TransformMap = MultibeamMap.CreateTransformMap(renderer.ViewConfig);
            renderer.UpdateSonarImage();
            Invalidate();
        }

        public void RemoveSettingsEvent()
        {
        }

        protected override void OnPaintSurface(SKPaintSurfaceEventArgs e)
        {
            renderer.Render(e.Surface.Canvas, e.Info.Size);
        }

        public override bool OnTouchEvent(MotionEvent e)
        {
            // The detector's result is ignored and true is returned, so the view keeps receiving
            // the move and up events of every gesture.
            gestureDetector.OnTouchEvent(e);
            return true;
        }

        private sealed class Gestures : Java.Lang.Object, GestureDetector.IOnGestureListener
        {
            private readonly MultibeamSonarView view;

            public Gestures(MultibeamSonarView view)
            {
                this.view = view;
            }

            /// <summary>
            /// Returning true from OnDown lets the detector go on to recognise the tap or long
            /// press.
            /// </summary>
            public bool OnDown(MotionEvent e) => true;

            public bool OnFling(MotionEvent e1, MotionEvent e2, float velocityX, float velocityY) => false;

            public void OnLongPress(MotionEvent e) => view.LongPressView?.Invoke(view, EventArgs.Empty);

            public bool OnScroll(MotionEvent e1, MotionEvent e2, float distanceX, float distanceY) => false;

            public void OnShowPress(MotionEvent e)
            {
            }

            public bool OnSingleTapUp(MotionEvent e)
            {
                view.ToggleView?.Invoke(view, EventArgs.Empty);
                return true;
            }
        }
    }
}
