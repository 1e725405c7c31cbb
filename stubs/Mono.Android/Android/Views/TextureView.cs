// Stands in for Android.Views.TextureView: once a listener is set, the main loop reports its surface available.
using System;
using Android.Content;
using Android.Graphics;
using Android.Runtime;
using Android.Util;

namespace Android.Views
{
    public class TextureView : View
    {
        private ISurfaceTextureListener surfaceTextureListener;

        public TextureView(Context context) : base(context) { }
        public TextureView(Context context, IAttributeSet attrs) : base(context, attrs) { }

        public SurfaceTexture SurfaceTexture { get; private set; }

        public ISurfaceTextureListener SurfaceTextureListener
        {
            get => surfaceTextureListener;
            set
            {
                surfaceTextureListener = value;
                // Android reports the surface once the view is attached to a hardware-accelerated
                // window; this stub posts it as soon as a listener is set, attached or not, and
                // never calls the other three callbacks.
                AndroidHostRuntime.Post(() =>
                {
                    if (SurfaceTexture != null || surfaceTextureListener == null) return;
                    SurfaceTexture = new SurfaceTexture(0);
                    surfaceTextureListener.OnSurfaceTextureAvailable(SurfaceTexture, Width, Height);
                });
            }
        }

        public interface ISurfaceTextureListener
        {
            void OnSurfaceTextureAvailable(SurfaceTexture surface, int width, int height);
            bool OnSurfaceTextureDestroyed(SurfaceTexture surface);
            void OnSurfaceTextureSizeChanged(SurfaceTexture surface, int width, int height);
            void OnSurfaceTextureUpdated(SurfaceTexture surface);
        }
    }
}
