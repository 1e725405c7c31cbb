/*
 * Wraps headings into the range (0, 360] by adding or subtracting whole turns.
 */
namespace Velvivik.App.Utils
{
    public static class Normalize
    {
        /// <summary>
        /// The result lies in (0, 360]: 0 gives 360, -90 gives 270 and 450 gives 90.
        /// </summary>
        public static double Heading(double heading)
        {
            // Each loop step moves the value by exactly 360, so the direction is kept and only its
            // representation changes. A NaN input passes through both loops unchanged.
            var normalizeHeading = heading;
            while (normalizeHeading <= 0)
            {
                normalizeHeading += 360;
            }

            while (normalizeHeading > 360)
            {
                normalizeHeading -= 360;
            }

            return normalizeHeading;
        }
    }
}
