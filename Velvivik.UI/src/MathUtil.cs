/*
 * Converts angles between radians and degrees and maps a value linearly from one range to another.
 */
using System;

namespace Velvivik.UI
{
    public static class MathUtil
    {
        public static float RadiansToDegrees(float radians)
        {
            return (float)(radians * (180.0 / Math.PI));
        }

        public static double RadiansToDegrees(double radians)
        {
            return radians * (180.0 / Math.PI);
        }

        public static float DegreesToRadians(float degrees)
        {
            return (float)((Math.PI / 180) * degrees);
        }

        public static double DegreesToRadians(double degrees)
        {
            return (Math.PI / 180) * degrees;
        }


        /// <summary>
        /// The map is anchored at oldMax: Remap(5, 0, 10, 0, 100) gives 10 * (5 - 10) + 100 = 50.
        /// Equal oldMin and oldMax divide by zero.
        /// </summary>
        public static float Remap(float value, float oldMin, float oldMax, float newMin, float newMax)
        {
            return (newMax - newMin) / (oldMax - oldMin) * (value - oldMax) + newMax;
        }
    }
}
