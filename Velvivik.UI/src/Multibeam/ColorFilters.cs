/*
 * Loads the embedded palette sprite once, in the static constructor, and splits it into bands
 * PaletteHeight pixels tall. Each band becomes a ColorFilter holding PaletteWidth colour samples.
 * LoadPalette is shared with ColorFilterViewRenderer, so both read the same image with the same
 * band numbering.
 */
using SkiaSharp;
using System.Collections.Generic;
using System.IO;
using System.Reflection;

namespace Velvivik.UI.Multibeam
{
    public static class ColorFilters
    {
        public static IReadOnlyList<ColorFilter> Filters { get; private set; }

        public const int PaletteHeight = 10;
        public const int PaletteWidth = 256;

        static ColorFilters()
        {
            Filters = LoadColorFilters();
        }
        static List<ColorFilter> LoadColorFilters()
        {
            using (var spriteStream = LoadPalette())
            {
                var spriteBitmap = SKBitmap.Decode(spriteStream);
                var result = new List<ColorFilter>();

                var counter = 0;
                // Only the top row of each band is sampled. A sprite height that is not a multiple
                // of PaletteHeight still yields a filter for the final partial band.
                for (var i = 0; i < spriteBitmap.Height; i += PaletteHeight)
                {
                    var r = new byte[PaletteWidth];
                    var g = new byte[PaletteWidth];
                    var b = new byte[PaletteWidth];
                    for(var j = 0; j < PaletteWidth; j++)
                    {
                        r[j] = spriteBitmap.GetPixel(j, i).Red;
                        g[j] = spriteBitmap.GetPixel(j, i).Green;
                        b[j] = spriteBitmap.GetPixel(j, i).Blue;
                    }
                    // Index equals the band number, which the view renderer multiplies by
                    // PaletteHeight to find the band's rows.
                    result.Add(new ColorFilter()
                    {
                        Index = counter,
                        R = r,
                        G = g,
                        B = b
                    });
                    counter += 1;
                }
                return result;
            }
        }

        public static Stream LoadPalette()
        {
            var assembly = Assembly.GetAssembly(typeof(ColorFilters));
            return assembly.GetManifestResourceStream("Velvivik.UI.Multibeam.Palettes.png");
        }
    }
}
