// Stands in for SkiaSharp.Views.Android: SKCanvasView paints into a real offscreen SKSurface of its size when
// the main loop redraws it after Invalidate, raising PaintSurface; ToBitmap wraps a copy of an SKBitmap.
using System;
using Android.Content;
using Android.Runtime;
using Android.Util;

namespace SkiaSharp.Views.Android
{
    public class SKPaintSurfaceEventArgs : EventArgs
    {
        public SKPaintSurfaceEventArgs(SKSurface surface, SKImageInfo info) { Surface = surface; Info = info; }
        public SKSurface Surface { get; }
        public SKImageInfo Info { get; }
    }

    public class SKCanvasView : global::Android.Views.View
    {
        private SKSurface surface;
        private SKImageInfo surfaceInfo;

        public SKCanvasView(Context context) : base(context) { }
        public SKCanvasView(Context context, IAttributeSet attrs) : base(context, attrs) { }
        public SKCanvasView(Context context, IAttributeSet attrs, int defStyleAttr) : base(context, attrs, defStyleAttr) { }
        protected SKCanvasView(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        public SKSize CanvasSize => new(Width, Height);
        /// <summary>
        /// PaintCount and Surface exist only in this stub; SkiaSharp's SKCanvasView exposes
        /// neither.
        /// </summary>
        public int PaintCount { get; private set; }

        /// <summary>The surface the last paint drew into.</summary>
        public SKSurface Surface => surface;

        public event EventHandler<SKPaintSurfaceEventArgs> PaintSurface;

        protected override void OnDraw()
        {
            var info = new SKImageInfo(Width, Height, SKImageInfo.PlatformColorType, SKAlphaType.Premul);
            if (surface == null || info != surfaceInfo)
            {
                surface?.Dispose();
                surface = SKSurface.Create(info);
                surfaceInfo = info;
            }
            surface.Canvas.Clear(SKColors.Transparent);
            PaintCount++;
            OnPaintSurface(new SKPaintSurfaceEventArgs(surface, info));
            surface.Canvas.Flush();
        }

        protected virtual void OnPaintSurface(SKPaintSurfaceEventArgs e) => PaintSurface?.Invoke(this, e);

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                surface?.Dispose();
                surface = null;
            }
            base.Dispose(disposing);
        }
    }

    public static class AndroidExtensions
    {
        public static global::Android.Graphics.Bitmap ToBitmap(this SKBitmap skiaBitmap) => new(skiaBitmap.Copy());
    }
}
