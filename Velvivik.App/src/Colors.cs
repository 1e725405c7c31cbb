/*
 * Shared opaque colours; three-argument FromArgb sets alpha to 255.
 */
using System.Drawing;

namespace Velvivik.App
{
    public static class Colors
    {
        public static Color DarkGray { get; } = Color.FromArgb(0x12, 0x12, 0x12);

        public static Color Red { get; } = Color.FromArgb(0xF3, 0x42, 0x32);

        public static Color VelvivikAqua { get; } = Color.FromArgb(0x00, 0xD8, 0xD2);
    }
}
