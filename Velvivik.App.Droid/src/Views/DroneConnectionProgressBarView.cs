/*
 * A SkiaSharp canvas view that draws a stepped progress bar by handing all painting to a
 * ProgressIndicatorRenderer, which stores the step count and current step. Every constructor
 * creates a fresh renderer before any property can be used. Setting either property writes through
 * to the renderer and calls Invalidate, so the next OnPaintSurface redraws with the new values.
 */
using Android.Content;
using Android.Runtime;
using Android.Util;
using Velvivik.App.Views.CustomControls;
using SkiaSharp.Views.Android;
using Rect = Android.Graphics.Rect;

namespace Velvivik.App.Droid.Views
{
    public class DroneConnectionProgressBarView : SKCanvasView
    {
        private ProgressIndicatorRenderer renderer;

        public int NumberOfSteps
        {
            get { return renderer.NumberOfSteps; }
            set { renderer.NumberOfSteps = value; Invalidate(); }
        }
        
        public int CurrentStep
        {
            get { return renderer.CurrentStep; }
            set { renderer.CurrentStep = value; Invalidate(); }
        }

        public DroneConnectionProgressBarView(Context context) : base(context)
        {
            Initialize();
        }

        public DroneConnectionProgressBarView(Context context, IAttributeSet attrs) : base(context, attrs)
        {
            Initialize();
        }

        public DroneConnectionProgressBarView(Context context, IAttributeSet attrs, int defStyleAttr) : base(context, attrs)
        {
            Initialize();
        }

        protected DroneConnectionProgressBarView(nint javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
            Initialize();
        }

        private void Initialize()
        {
            renderer = new ProgressIndicatorRenderer();
        }


        protected override void OnPaintSurface(SKPaintSurfaceEventArgs e)
        {
            base.OnPaintSurface(e);
            // Draws onto the surface given for this frame, using e.Info for its size.
            renderer.RenderProgressBar(e.Surface, e.Info);
        }

    }
}
