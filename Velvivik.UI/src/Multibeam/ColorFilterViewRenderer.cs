/*
 * Shows one colour palette band, cut from the palette sprite and stretched across the canvas.
 * ColorFilterIndex picks the band in the same way that ColorFilters numbers its filters.
 */
using SkiaSharp;

namespace Velvivik.UI.Multibeam
{
    public class ColorFilterViewRenderer
    {
        public int ColorFilterIndex { get; set; }
        readonly SKBitmap palettes;

        public ColorFilterViewRenderer()
        {
            palettes = SKBitmap.Decode(ColorFilters.LoadPalette());
        }

        public void Render(SKCanvas canvas, SKSize canvasSize)
        {
            canvas.Clear(SKColors.Transparent);
            // Each band is PaletteHeight rows tall, so index 2 selects rows 20 to 29 of the
            // sprite.
            var bandTop = ColorFilterIndex * ColorFilters.PaletteHeight;
            var subSpriteBitmap = new SKBitmap(ColorFilters.PaletteWidth, ColorFilters.PaletteHeight);
            var subset = new SKRectI(0, bandTop, ColorFilters.PaletteWidth, bandTop + ColorFilters.PaletteHeight);
            palettes.ExtractSubset(subSpriteBitmap, subset);
            canvas.DrawBitmap(subSpriteBitmap, 0, 0);
            canvas.DrawBitmap(subSpriteBitmap, new SKRect(0, 0, canvasSize.Width, canvasSize.Height));
        }

    }

}
