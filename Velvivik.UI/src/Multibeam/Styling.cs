/*
 * Holds the shared SkiaSharp paints for measurements, range lines and labels, all sized from a
 * display density and a font size. Setting DisplayDensity or FontSize rescales the listed paints
 * in place: it divides out the old value and multiplies in the new one, so the paints must carry
 * the current factors. Static fields initialise in textual order, so displayDensity, fontSize and
 * RangeTypeFace must stay above the paints that read them.
 */
using SkiaSharp;

namespace Velvivik.UI.Multibeam
{
    public class Styling
    {
        /// <summary>
        /// These widths are in density-independent units; each paint multiplies them by
        /// DisplayDensity.
        /// </summary>
        private const int MeasurementLineWidth = 3;
        private const int DashedLineWidth = 1;
        private const int LineWidth = 2;
        private const int LineWidthThin = 1;

        private static SKColor VelvivikYellow => SKColor.Parse("#FFF200");
        private static SKColor VelvivikYellowOpaque => VelvivikYellow.WithAlpha(100);

        private static float displayDensity = 1.5f;

        private static float fontSize = 11;

        public static float DisplayDensity
        {
            get => displayDensity;
            // Values must be nonzero, since the next change divides every size by the current
            // value.
            set
            {
                // For example, MeasurementPaint goes from 1.5 * 3 = 4.5 to 4.5 / 1.5 * 2 = 6 when
                // the density becomes 2.
                foreach (var paint in new[]
                {MeasurementPaint, MeasurementActivePaint, MeasurementShadowPaint, MeasurementLineDashedPaint, RangeLinePaint, MeasurementTextStrokePaint, TextStrokePaint})
                {
                    paint.StrokeWidth /= displayDensity;
                    paint.StrokeWidth *= value;
                }

                foreach (var paint in new[]
                {MeasurementTextStrokePaint, MeasurementTextFillPaint, TextFillPaint, TextStrokePaint})
                {
                    paint.TextSize /= displayDensity;
                    paint.TextSize *= value;
                }

                // Stored last, because the loops above need the previous density.
                displayDensity = value;
            }
        }

        public static float FontSize
        {
            get => fontSize;
            set
            {
                foreach (var paint in new[]
                {MeasurementTextStrokePaint, MeasurementTextFillPaint, TextFillPaint, TextStrokePaint})
                {
                    // Text sizes carry both factors, so 1.5 * 11 = 16.5 becomes 16.5 / 11 * 14 =
                    // 21 when the font size is set to 14.
                    paint.TextSize /= fontSize;
                    paint.TextSize *= value;
                }
                fontSize = value;
            }
        }

        /// <summary>
        /// A translucent version of the active paint; Line and Point choose between the two by
        /// their Active flag.
        /// </summary>
        public static readonly SKPaint MeasurementPaint = new SKPaint
        {
            Color = VelvivikYellowOpaque,
            Style = SKPaintStyle.StrokeAndFill,
            StrokeWidth = DisplayDensity * MeasurementLineWidth,
            IsAntialias = true
        };
        public static readonly SKPaint MeasurementActivePaint = new SKPaint
        {
            Color = VelvivikYellow,
            Style = SKPaintStyle.StrokeAndFill,
            StrokeWidth = DisplayDensity * MeasurementLineWidth,
            IsAntialias = true
        };
        public static readonly SKPaint MeasurementShadowPaint = new SKPaint
        {
            Color = SKColors.Black.WithAlpha(70),
            Style = SKPaintStyle.StrokeAndFill,
            StrokeWidth = DisplayDensity * MeasurementLineWidth * 2,
            IsAntialias = true
        };
        public static readonly SKPaint MeasurementLineDashedPaint = new SKPaint
        {
            Color = SKColors.White.WithAlpha(128),
            Style = SKPaintStyle.Stroke,
            StrokeWidth = DisplayDensity * DashedLineWidth,
            PathEffect = SKPathEffect.CreateDash(new float[] { 4, 2 }, 0),
            IsAntialias = true
        };

        private static readonly SKTypeface RangeTypeFace = SKTypeface.FromFamilyName("Helvetica",
            weight: SKFontStyleWeight.ExtraBlack,
            width: SKFontStyleWidth.Normal,
            slant: SKFontStyleSlant.Upright);
        public static readonly SKPaint RangeLinePaint = new SKPaint
        {
            Color = SKColors.White.WithAlpha(128),
            Style = SKPaintStyle.Stroke,
            StrokeWidth = DisplayDensity * LineWidth,
            IsAntialias = true
        };
        public static readonly SKPaint ThinRangeLinePaint = new SKPaint
        {
            Color = SKColors.White.WithAlpha(85),
            Style = SKPaintStyle.Stroke,
            StrokeWidth = DisplayDensity * LineWidthThin,
            IsAntialias = true
        };

        /// <summary>
        /// Centred alignment makes the x of the draw point the label's midpoint.
        /// </summary>
        public static readonly SKPaint MeasurementTextStrokePaint = new SKPaint
        {
            Color = SKColors.Black,
            TextSize = DisplayDensity * FontSize,
            StrokeWidth = DisplayDensity * LineWidth,
            Typeface = RangeTypeFace,
            TextAlign = SKTextAlign.Center,
            Style = SKPaintStyle.Stroke,
            IsAntialias = true
        };
        public static readonly SKPaint MeasurementTextFillPaint = new SKPaint
        {
            Color = SKColors.White,
            TextSize = DisplayDensity * FontSize,
            Typeface = RangeTypeFace,
            TextAlign = SKTextAlign.Center,
            Style = SKPaintStyle.Fill,
            IsAntialias = true
        };

        /// <summary>
        /// Uses the default left alignment, so the draw point marks where the label starts.
        /// </summary>
        public static readonly SKPaint TextFillPaint = new SKPaint
        {
            Color = SKColors.White,
            TextSize = DisplayDensity * FontSize,
            Typeface = RangeTypeFace,
            Style = SKPaintStyle.Fill,
            IsAntialias = true
        };
        public static readonly SKPaint TextStrokePaint = new SKPaint
        {
            Color = SKColors.Black,
            TextSize = DisplayDensity * FontSize,
            StrokeWidth = DisplayDensity * LineWidth,
            Typeface = RangeTypeFace,
            Style = SKPaintStyle.Stroke,
            IsAntialias = true
        };
    }
}
