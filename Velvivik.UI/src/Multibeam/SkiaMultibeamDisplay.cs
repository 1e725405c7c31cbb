/*
 * Renders sonar pixels into a new Skia bitmap, walking output pixels row by row and writing packed
 * colors straight into its memory. The transform map gives the output size and fractional source
 * coordinates for each pixel; out-of-range pixels become transparent, and the rest are colored
 * through the filter's per-channel lookup tables, with lower rows faded.
 */
using System;
using System.Numerics;
using System.Runtime.CompilerServices;
using SkiaSharp;
using Xamarin.Forms;

namespace Velvivik.UI.Multibeam
{
    public static class SkiaMultibeamDisplay
    {
        #region constants
        private const byte AlphaShift = 3 * 8; // 24
        private const byte BlueShift = 2 * 8; // 16
        private const byte GreenShift = 1 * 8; // 8
        private const byte Transparent = 0;
        private const byte Opaque = byte.MaxValue;
        #endregion


        /// <summary>
        /// Generates a bitmap from sonar image data.
        /// </summary>
        public unsafe static SKBitmap GenerateSonarBitmap(TransformMap map, IPixelAccessor accessor, ColorFilter filter, bool applyTransparency = true)
        {
            // Input size
            var inputWidth = accessor.Width;
            var inputHeight = accessor.Height;

            // Output size
            var outputWidth = map.ActualOutputWidth;
            var outputHeight = map.ActualOutputHeight;

            // Target bitmap
            var target = new SKBitmap((int)outputWidth, (int)outputHeight, SKColorType.Rgba8888, SKAlphaType.Premul);

            // Direct pointer access to bitmap memory
            var targetPtr = target.GetPixels();
            // Every branch below advances this pointer exactly once per output pixel, so it stays
            // in step with x and y across rows.
            uint* imgptr = (uint*)targetPtr.ToPointer();

            // Calculate transparency factor for every row
            for (var y = 0; y < outputHeight; y++)
            {
                // Rows from 30% of the height downwards get the fade; for height 100 that is rows
                // 30 to 99.
                bool isInLimbo = y >= 0.3f * outputHeight;
                // Fades from about 0.975*255 at the start of the limbo rows to about 0.1*255 at
                // the bottom; with height 100, row 30 gives 248 and row 99 gives 28, so the byte
                // cast stays in range.
                var transparencyFactor = (1.25f * (outputHeight - y) / outputHeight + 0.1f) * 255.0f;

                for (var x = 0; x < outputWidth; x++)
                {
                    // Get appropriate pixel using the transform map
                    var origX = map.X[x, y];
                    var origY = map.Y[x, y];

                    var xl = (int)Math.Floor(origX);
                    var xh = (int)Math.Ceiling(origX);
                    var yl = (int)Math.Floor(origY);
                    var yh = (int)Math.Ceiling(origY);

                    // Both floor and ceiling neighbours must exist; with input width 10, origX 9.5
                    // has ceiling 10, so the pixel is left transparent.
                    if (xl < 0 || xh > (inputWidth - 1) ||
                        yl < 0 || yh > (inputHeight - 1))
                    {
                        *imgptr++ = MakePixel(Transparent, Transparent, Transparent, Transparent);
                        continue;
                    }

                    var pixelValue = accessor.GetPixel(x, y);

                    byte alpha = Opaque;

                    // Values above 128 stay opaque even in faded rows.
                    if (isInLimbo && applyTransparency)
                        alpha = (byte)(pixelValue > 128 ? Opaque : transparencyFactor);

                    *imgptr++ = MakePixel(filter.R[pixelValue], filter.G[pixelValue], filter.B[pixelValue], alpha);
                }
            }

            return target;
        }

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        private static uint MakePixel(byte red, byte green, byte blue, byte alpha)
        {
            // Red lands in the lowest byte, so in little-endian memory the bytes read R, G, B, A,
            // as Rgba8888 expects.
            return ((uint)(alpha << AlphaShift) |
                    (uint)(blue << BlueShift) |
                    (uint)(green << GreenShift) |
                    (uint)red);
        }
    }
}
