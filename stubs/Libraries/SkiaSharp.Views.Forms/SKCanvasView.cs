// Stands in for SkiaSharp.Views.Forms' SKCanvasView: a Xamarin.Forms view that paints into an offscreen SKSurface of its size.
using System;
using Xamarin.Forms;

namespace SkiaSharp.Views.Forms
{
    public class SKCanvasView : View
    {
        public event EventHandler<SKPaintSurfaceEventArgs> PaintSurface;

        public SKSize CanvasSize => Width > 0 && Height > 0 ? new SKSize((float)Width, (float)Height) : SKSize.Empty;

        /// <summary>
        /// Paints at once into a throwaway offscreen surface, while SkiaSharp only schedules a
        /// redraw by the platform renderer.
        /// </summary>
        public void InvalidateSurface()
        {
            var info = new SKImageInfo((int)CanvasSize.Width, (int)CanvasSize.Height);
            if (info.Width <= 0 || info.Height <= 0)
            {
                return;
            }

            using (var surface = SKSurface.Create(info))
            {
                OnPaintSurface(new SKPaintSurfaceEventArgs(surface, info));
            }
        }

        protected virtual void OnPaintSurface(SKPaintSurfaceEventArgs e)
        {
            PaintSurface?.Invoke(this, e);
        }
    }
}
