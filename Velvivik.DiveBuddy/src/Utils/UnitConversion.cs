/*
 * Converts millimetre readings to metres, feet or inches. Most overloads clamp negative results to
 * zero, while the Neg variants keep the sign. MillimeterToUserSettingUnit picks metres or feet
 * from the global settings on each call.
 */
using System;

namespace Velvivik.DiveBuddy.Utils
{
    public static class UnitConversion
    {
        /// <summary>
        /// Millimetres per foot, so 3048 mm gives 10 ft.
        /// </summary>
        private const float MmPrFeet = 304.8f;
        private const double InchPrMm = 0.03937007874;

        public static float MillimeterToUserSettingUnit(float mm)
        {
            return IocProvider.Settings.UseMeters
                ? MillimetreToMeter(mm)
                : MillimetreToFeet(mm);
        }
        public static float MillimetreToMeter(int mm)
        {
            return Math.Max(mm / 1000f, 0);
        }
        public static float MillimetreToMeter(float mm)
        {
            return Math.Max(mm / 1000f, 0);
        }
        public static double MillimeterToMeterWithSingleDecimal(int mm)
        {
            // Rounds to one decimal, then clamps: 10500 mm gives 10.5 and -300 mm gives 0, where
            // the Neg version below returns -0.3.
            return Math.Max(Math.Round(mm / 1000f, 1), 0);
        }
        public static double MillimeterToMeterWithSingleDecimalNeg(int mm)
        {
            return Math.Round(mm / 1000f, 1);
        }
        public static int MillimetreToRoundMeter(int mm)
        {
            // Math.Round defaults to banker's rounding, so 2500 mm gives 2 and 3500 mm gives 4.
            return Convert.ToInt32(Math.Round(mm / 1000f));
        }
        public static double MillimetreToInch(double mm)
        {
            return mm * InchPrMm;
        }
        public static float MillimetreToFeet(float mm)
        {
            return Math.Max(mm / MmPrFeet, 0);
        }
        public static double MillimetreToFeet(double mm)
        {
            return Math.Max(mm / MmPrFeet, 0);
        }
        public static double MillimetreToFeetNeg(double mm)
        {
            return mm / MmPrFeet;
        }
    }
}
