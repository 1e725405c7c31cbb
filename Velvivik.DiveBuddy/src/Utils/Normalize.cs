namespace Velvivik.DiveBuddy.Utils
{
    public static class Normalize
    {
        /// <summary>
        /// The result lies in (0, 360]: 0 gives 360, -90 gives 270 and 450 gives 90. The loops run
        /// once for each 360 the input is out of range.
        /// </summary>
        public static float Heading(float heading)
        {
            // Heading is chosen from pose yaw but we want it normalized to 0-360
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
