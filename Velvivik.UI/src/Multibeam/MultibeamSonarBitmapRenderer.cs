/*
 * Renders a ping into an offscreen bitmap through one shared MultibeamSonarViewRenderer, locking
 * on it so that calls run one at a time. The transform map is rebuilt only when the renderer
 * reports that its configuration is stale.
 */
using Velvivik.Protocol.Protobuf;
using SkiaSharp;

namespace Velvivik.UI.Multibeam
{
    public class MultibeamSonarBitmapRenderer
    {
        public MultibeamSonarViewRenderer Renderer { get; } = new MultibeamSonarViewRenderer();

        private SKBitmap outputBitmap;

        private SKCanvas canvas;

        public SKBitmap Render(MultibeamPing ping, uint width, uint height)
        {
            lock (Renderer)
            {
                // The ping is set first because the reconfiguration check and ViewConfig.Update
                // both read it.
                Renderer.MultibeamPing = ping;
                if (Renderer.NeedsReConfiguration(width, height))
                {
                    Renderer.ViewConfig.Update(Renderer.MultibeamPing, width, height, Renderer.IsRangeLabelsEnabled);
                    Renderer.TransformMap = MultibeamMap.CreateTransformMap(Renderer.ViewConfig);
                }

                // The bitmap is created at the first size and created again whenever the size
                // changes.
                if (outputBitmap is null || outputBitmap.Width != (int)width || outputBitmap.Height != (int)height)
                {
                    canvas?.Dispose();
                    outputBitmap = new SKBitmap((int)width, (int)height);
                    canvas = new SKCanvas(outputBitmap);
                }

                Renderer.UpdateSonarImage();
                Renderer.Render(canvas, new SKSize(outputBitmap.Width, outputBitmap.Height));
                // The same bitmap is returned on every call until the size changes, so each render
                // overwrites the previous result.
                return outputBitmap;
            }
        }
    }
}
