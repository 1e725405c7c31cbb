using System;

namespace Velvivik.App.Utils
{
    public static class ControllerUtils
    {
        /// <summary>
        /// Stick values of this magnitude or less count as the stick at rest.
        /// </summary>
        private const float DeadBand = 0.1f;

        public static bool OutsideDeadBand(float value) => Math.Abs(value) > DeadBand;
    }
}
