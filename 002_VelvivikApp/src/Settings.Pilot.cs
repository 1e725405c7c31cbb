using Velvivik.App.Models;

namespace Velvivik.App
{
    public static partial class Settings
    {
        public static bool UseDemoMode { get; set; }

        public static bool EnableVideoOverlay { get; set; }

        public static bool SwapSwayAndYaw { get; set; }

        public static bool InvertedVerticalAxis { get; set; }

        public static bool HoldModifierShouldDisableUpDown { get; set; }

        public static ScaleMode CameraScaleMode { get; set; } = ScaleMode.Stretch;
    }
}
